/*
 * Wraps a list of Currency entries as one condition. Each child of the "currencys" element is read
 * as a Currency by full type name, and the whole list is written back under that same element
 * name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.cmd.condition
{
    // 货币组
    public class Currencys : Condition
    {
        /// <summary>
        /// Readonly and never cleared by Read, so reading a node with two entries twice into one
        /// instance leaves four entries, with the first pair ahead of the second.
        /// </summary>
        public readonly List<Currency> currencys = new List<Currency>();
        
        public Currencys()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "currencys", currencys);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "currencys":
                        XmlMarshaller.GetChilds(child).ForEach((childChild) => {
                            this.currencys.Add(XmlMarshaller.ReadObject<Currency>(childChild, "xml.cfg.cmd.condition.Currency"));
                        });
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
