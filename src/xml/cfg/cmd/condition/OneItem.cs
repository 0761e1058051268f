/*
 * Holds a single item id as a condition, written as "itemid" after the base output and read back
 * by name. Unlike Item, it carries no amount.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 一件物品
    public class OneItem : Condition
    {
        /// <summary>
        /// Stays 0 when "itemid" is absent, and duplicates keep the last value.
        /// </summary>
        public int itemid;
        
        public OneItem()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "itemid", itemid);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "itemid":
                        this.itemid = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
