/*
 * Pairs an integer condition with a MultiBonus object and converts both to and from XML. Write
 * emits needcondition then bonus. Read sets each by element name.
 */
namespace xml.cfg.operationalactivity
{
    using System.Xml;
    using System.IO;
    
    public class ConditionInfo : XmlMarshaller
    {
        
        /// <summary>
        /// int
        /// [Comment]所需条件
        /// </summary>
        public int needcondition = default(int);
        
        /// <summary>
        /// MultiBonus
        /// [Comment]奖励
        /// </summary>
        public xml.cfg.cmd.action.MultiBonus bonus;
        
        public ConditionInfo()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "needcondition", this.needcondition);
            XmlMarshaller.Write(_1, "bonus", this.bonus);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "needcondition":
                        this.needcondition = XmlMarshaller.ReadInt(subc);
                        break;
                    case "bonus":
                        // bonus is replaced by the object ReadObject returns for this node. It
                        // stays null when the element is missing, while needcondition then keeps
                        // 0.
                        this.bonus = XmlMarshaller.ReadObject<xml.cfg.cmd.action.MultiBonus>(subc, "xml.cfg.cmd.action.MultiBonus");
                        break;
                }
            }
        }
    }
}
