/*
 * Holds one integer id as a condition, written as an "id" element after the base output and
 * restored by name on read.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 装备
    public class Equiped : Condition
    {
        /// <summary>
        /// Stays 0 when "id" is absent; duplicate "id" elements leave the last value.
        /// </summary>
        public int id;
        
        public Equiped()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "id", id);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "id":
                        this.id = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
