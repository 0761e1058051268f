/*
 * Holds a list of nested conditions rather than OR's fixed pair. The list is read from the
 * children of "conditions" and written back under that name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.cmd.condition
{
    // Or 条件
    public class ORs : Condition
    {
        /// <summary>
        /// Empty unless "conditions" has children; Read appends and never clears, so entries keep
        /// XML order across repeated reads.
        /// </summary>
        public readonly List<Condition> conditions = new List<Condition>(); // 条件组
        
        public ORs()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "conditions", conditions);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "conditions":
                        XmlMarshaller.GetChilds(child).ForEach((childChild) => {
                            this.conditions.Add(XmlMarshaller.ReadDynamicObject<Condition>(childChild, "xml.cfg.cmd.condition"));
                        });
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
