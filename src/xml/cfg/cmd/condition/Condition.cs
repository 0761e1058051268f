/*
 * Serves as the common base of every condition type here. Write emits nothing and Read skips all
 * children, so each subclass calls these first and then handles its own elements.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 条件
    public abstract class Condition : XmlMarshaller
    {
        protected Condition()
        {
        }

        public override void Write(TextWriter writer)
        {
        }

        public override void Read(XmlNode node)
        {
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                    {
                    default:
                        break;
                    }
            }
        }
    }
}
