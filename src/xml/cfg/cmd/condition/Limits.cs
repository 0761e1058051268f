/*
 * Collects several Limit entries as one condition. Every child of "limits" is read as a Limit by
 * full type name, and the list is written back under "limits".
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.cmd.condition
{
    // 限制组
    public class Limits : Condition
    {
        /// <summary>
        /// Appended to on each read and never cleared, so reusing an instance for a second Read
        /// keeps the first entries ahead of the new ones.
        /// </summary>
        public readonly List<Limit> limits = new List<Limit>();
        
        public Limits()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "limits", limits);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "limits":
                        XmlMarshaller.GetChilds(child).ForEach((childChild) => {
                            this.limits.Add(XmlMarshaller.ReadObject<Limit>(childChild, "xml.cfg.cmd.condition.Limit"));
                        });
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
