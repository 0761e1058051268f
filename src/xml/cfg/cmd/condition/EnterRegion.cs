/*
 * Describes a region check by a list of float coordinates and a float distance. They are written
 * as a "coordinate" list element and a "distance" element, and read back by name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.cmd.condition
{
    // 进入场景
    public class EnterRegion : Condition
    {
        /// <summary>
        /// Accepts any number of values because nothing checks the count; entries keep their XML
        /// order, so children 1, 2, 3 give [1, 2, 3].
        /// </summary>
        public readonly List<float> coordinate = new List<float>(); // 坐标
        public float distance; // 距离
        
        public EnterRegion()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "coordinate", coordinate);
            XmlMarshaller.Write(writer, "distance", distance);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "coordinate":
                        // Each child of "coordinate" is parsed as a float and appended, so a
                        // repeated "coordinate" element adds to the values already read.
                        XmlMarshaller.GetChilds(child).ForEach((childChild) => {
                            this.coordinate.Add(XmlMarshaller.ReadFloat(childChild));
                        });
                        break;
                    case "distance":
                        this.distance = XmlMarshaller.ReadFloat(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
