/*
 * Joins two nested conditions, first and second. Each is read through ReadDynamicObject<Condition>
 * from its own named element and written back under the same name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // Or 条件
    public class OR : Condition
    {
        /// <summary>
        /// Both fields start null and stay null when their element is missing from the node,
        /// because Read does not require either one.
        /// </summary>
        public Condition first; // 条件1
        public Condition second; // 条件2
        
        public OR()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "first", this.first);
            XmlMarshaller.Write(writer, "second", this.second);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "first":
                        // Unlike the list readers that pass a full type name, this passes only the
                        // namespace string.
                        this.first = XmlMarshaller.ReadDynamicObject<Condition>(child, "xml.cfg.cmd.condition");
                        break;
                    case "second":
                        this.second = XmlMarshaller.ReadDynamicObject<Condition>(child, "xml.cfg.cmd.condition");
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
