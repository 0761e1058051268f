/*
 * Adds no fields to FixCurrency: Write only forwards to the base. Read lets the base chain load
 * "amount" and then loops over the children again without matching any name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 法宝积分
    public class FaBaoJiFen : FixCurrency
    {
        
        public FaBaoJiFen()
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
