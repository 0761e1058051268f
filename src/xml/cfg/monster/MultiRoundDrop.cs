/*
 * Pairs one drop object with an integer count and converts both to and from XML. Write emits drop
 * then num, and Read sets each by element name. The drop is read as a nested object, not as an id.
 */
namespace xml.cfg.monster
{
    using System.Xml;
    using System.IO;
    
    public class MultiRoundDrop : XmlMarshaller
    {
        
        /// <summary>
        /// Drop
        /// [Foreign(id=cmd.action.Drop>dropid)]
        /// [Comment]对应的掉落
        /// </summary>
        public xml.cfg.cmd.action.Drop drop;
        
        /// <summary>
        /// int
        /// [Comment]掉落多少次
        /// </summary>
        public int num = default(int);
        
        public MultiRoundDrop()
        {
        }
        
        public override void Write(System.IO.TextWriter _1)
        {
            XmlMarshaller.Write(_1, "drop", this.drop);
            XmlMarshaller.Write(_1, "num", this.num);
        }
        
        public override void Read(XmlNode _1)
        {
            foreach (XmlNode subc in XmlMarshaller.GetChilds(_1))
            {
                switch (subc.Name)
                {
                    case "drop":
                        // drop stays null if the element is missing. num then keeps 0, because it
                        // is only set when its own element appears.
                        this.drop = XmlMarshaller.ReadObject<xml.cfg.cmd.action.Drop>(subc, "xml.cfg.cmd.action.Drop");
                        break;
                    case "num":
                        this.num = XmlMarshaller.ReadInt(subc);
                        break;
                }
            }
        }
    }
}
