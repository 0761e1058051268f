/*
 * Stores a time value as a condition, written as a "time" element after the base output and read
 * back by name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 加入家族
    public class JoinFamily : Condition
    {
        /// <summary>
        /// An int read with ReadInt, unlike the float "time" in CoolDown and GroupCoolDown; it
        /// stays 0 when absent.
        /// </summary>
        public int time;
        
        public JoinFamily()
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
                        this.time = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
