/*
 * Holds a description, an integer duration, a condition type string and a list of ConditionInfo
 * entries, and converts them to and from XML. Write emits the fields in order. It throws when
 * conditiontype is not in the ActivityCondition enum set. Read stores every field by element name
 * without that check, so an invalid type surfaces only on the next Write. Here activitylast is a
 * serialized field, not a constant.
 */
namespace xml.cfg.operationalactivity
{
    using System.Xml;
    using System.IO;
    using System.Collections.Generic;
    
    public class LevelBonus : XmlMarshaller
    {
        
        /// <summary>
        /// string
        /// </summary>
        public string des = string.Empty;
        
        /// <summary>
        /// int
        /// </summary>
        public int activitylast = default(int);
        
        /// <summary>
        /// ActivityCondition
        /// </summary>
        public string conditiontype = "NULL";
        
        /// <summary>
        /// List<ConditionInfo>
        /// </summary>
        public readonly List<xml.cfg.operationalactivity.ConditionInfo> conditioninfo = new List<xml.cfg.operationalactivity.ConditionInfo>();
        
        public LevelBonus()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "des", this.des);
            XmlMarshaller.Write(_1, "activitylast", this.activitylast);
            XmlMarshaller.Write(_1, "conditiontype", this.conditiontype);
            // The check follows the conditiontype write, so on failure des, activitylast and
            // conditiontype are already on the writer and the conditioninfo list is never written.
            // The initial "NULL" passes only if ActivityCondition contains it.
            if ((global::xml.cfg.Enums.ActivityCondition.Contains(this.conditiontype) == false))
            {
                throw new global::System.Exception((("ActivityCondition.conditiontype=" + this.conditiontype) + " isn\'t valid enum value"));
            }
            XmlMarshaller.Write<xml.cfg.operationalactivity.ConditionInfo>(_1, "conditioninfo", this.conditioninfo);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "des":
                        this.des = XmlMarshaller.ReadString(subc);
                        break;
                    case "activitylast":
                        this.activitylast = XmlMarshaller.ReadInt(subc);
                        break;
                    case "conditiontype":
                        // The condition type is stored as read, with no enum check.
                        this.conditiontype = XmlMarshaller.ReadString(subc);
                        break;
                    case "conditioninfo":
                        // Each child is read as a ConditionInfo and appended in document order.
                        // For example, three children give three entries, each with its own
                        // needcondition and bonus. The list is not cleared first.
                        XmlMarshaller.GetChilds(subc).ForEach(delegate (XmlNode subsubc)
                            {
                                this.conditioninfo.Add(XmlMarshaller.ReadObject<xml.cfg.operationalactivity.ConditionInfo>(subsubc, "xml.cfg.operationalactivity.ConditionInfo"));
                            });
                        break;
                }
            }
        }
    }
}
