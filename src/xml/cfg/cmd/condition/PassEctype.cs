/*
 * Stores an ectype id as a condition through an "ectypeid" element, the same layout as OpenEctype,
 * with base data written and read first.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 通关副本
    public class PassEctype : Condition
    {
        /// <summary>
        /// Stays 0 if absent; a repeated "ectypeid" element leaves the last value.
        /// </summary>
        public int ectypeid;
        
        public PassEctype()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "ectypeid", ectypeid);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "ectypeid":
                        this.ectypeid = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
