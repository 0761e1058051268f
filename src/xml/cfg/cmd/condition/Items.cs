/*
 * Groups several Item entries into one condition. Each child under "items" is read as an Item by
 * full type name, and the list is written back under "items".
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.cmd.condition
{
    // 物品组
    public class Items : Condition
    {
        /// <summary>
        /// Never cleared by Read, so each "items" element read appends its entries; two "items"
        /// elements with two children each give four entries.
        /// </summary>
        public readonly List<Item> items = new List<Item>();
        
        public Items()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "items", items);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "items":
                        XmlMarshaller.GetChilds(child).ForEach((childChild) => {
                            this.items.Add(XmlMarshaller.ReadObject<Item>(childChild, "xml.cfg.cmd.condition.Item"));
                        });
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
