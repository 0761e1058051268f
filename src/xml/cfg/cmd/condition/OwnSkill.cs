/*
 * Holds a list of skill ids as a condition. Each child of "skillids" is read as an int, and the
 * list is written back under "skillids".
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.cmd.condition
{
    // 拥有多种技能
    public class OwnSkill : Condition
    {
        /// <summary>
        /// Duplicates are kept and order follows the XML. An empty or absent "skillids" leaves the
        /// list empty, and repeated reads append.
        /// </summary>
        public readonly List<int> skillids = new List<int>();
        
        public OwnSkill()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "skillids", skillids);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "skillids":
                        XmlMarshaller.GetChilds(child).ForEach((childChild) => {
                            this.skillids.Add(XmlMarshaller.ReadInt(childChild));
                        });
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
