/*
 * Pairs an item id with an amount as a condition, written as "itemid" then "amount" and read back
 * by name. Items reads each of its list entries as an instance of this type.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 物品
    public class Item : Condition
    {
        public int itemid;
        /// <summary>
        /// No range check is made; a missing "amount" leaves 0, and a repeated one keeps the last
        /// value.
        /// </summary>
        public int amount;
        
        public Item()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "itemid", itemid);
            XmlMarshaller.Write(writer, "amount", amount);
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
                    case "amount":
                        this.amount = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
