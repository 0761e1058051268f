/*
 * Relies entirely on FixCurrency for its "amount" field. Its Write and Read only call the base,
 * and its extra child loop matches no element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 伙伴积分
    public class HuoBanJiFen : FixCurrency
    {
        
        public HuoBanJiFen()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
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
