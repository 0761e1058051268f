/*
 * Carries a single daily count as a condition, serialised as a "num" element after the base output
 * and read back by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 每日次数
    public class DayLimit : Condition
    {
        /// <summary>
        /// Left at 0 when "num" is missing; if the element appears twice, the later value wins.
        /// </summary>
        public int num;
        
        public DayLimit()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "num", num);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "num":
                        this.num = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
