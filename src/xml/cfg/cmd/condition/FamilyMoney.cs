/*
 * Stores a money amount as a condition, serialised as a "money" element and read back by name
 * after the base pass.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 花费家族资金
    public class FamilyMoney : Condition
    {
        /// <summary>
        /// Uses long and ReadLong, so values past the int range, such as 3000000000, still fit; it
        /// stays 0 when absent.
        /// </summary>
        public long money;
        
        public FamilyMoney()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "money", money);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "money":
                        this.money = XmlMarshaller.ReadLong(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
