/*
 * Binds a model name to an attack range and a list of skill ids, and converts them to and from
 * XML. Write emits modelname, attackrange and the skills list in that order. Read fills them by
 * element name, with the skills integers taken from the children of the skills element.
 */
namespace xml.cfg.monster
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class SkillModelBind : XmlMarshaller
    {
        
        /// <summary>
        /// string
        /// [Foreign(id=model.ModelName>modelname)]
        /// [Comment]模型名
        /// </summary>
        public string modelname = string.Empty;
        
        /// <summary>
        /// float
        /// [Comment]攻击半径
        /// </summary>
        public float attackrange = default(float);
        
        /// <summary>
        /// List<int>
        /// [Foreign(id=cmd.action.SkillModel>skillid),	BinderObject]
        /// [Comment]技能列表
        /// </summary>
        public readonly List<int> skills = new List<int>();
        
        public SkillModelBind()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "modelname", this.modelname);
            XmlMarshaller.Write(_1, "attackrange", this.attackrange);
            XmlMarshaller.Write<int>(_1, "skills", this.skills);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "modelname":
                        this.modelname = XmlMarshaller.ReadString(subc);
                        break;
                    case "attackrange":
                        this.attackrange = XmlMarshaller.ReadFloat(subc);
                        break;
                    case "skills":
                        // Each child becomes one skill id, in document order. For example, a
                        // skills element with children 101 and 205 appends [101, 205]. Entries are
                        // only appended, so repeated reads into one instance grow the list, and an
                        // empty skills element leaves it as it was.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.skills.Add(XmlMarshaller.ReadInt(subsubc));
                            });
                        break;
                }
            }
        }
    }
}
