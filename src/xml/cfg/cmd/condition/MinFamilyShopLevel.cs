/*
 * Carries one integer level as a condition and moves it through a "level" XML element, with base
 * data first on both write and read.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 家族商店近大守卫等级 
    public class MinFamilyShopLevel : Condition
    {
        /// <summary>
        /// Shares the "level" element name with MinLevel, MaxLevel and others; only the enclosing
        /// type differs. It stays 0 if the element is absent.
        /// </summary>
        public int level;
        
        public MinFamilyShopLevel()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "level", level);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "level":
                        this.level = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
