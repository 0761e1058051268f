/*
 * Stores a cooldown time as a float condition and round-trips it through a single "time" element.
 * The base output is written and read before its own element.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 冷却时间
    public class CoolDown : Condition
    {
        /// <summary>
        /// Read through ReadFloat, so fractional values such as 1.5 are kept; it is left at 0 if
        /// the element is absent.
        /// </summary>
        public float time; // 秒    
        
        public CoolDown()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "time", time);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "time":
                        this.time = XmlMarshaller.ReadFloat(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
