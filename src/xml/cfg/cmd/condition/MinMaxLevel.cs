/*
 * Holds a level range as two integers, written as "min" then "max" and read back by element name
 * after the base pass.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 等级范围
    public class MinMaxLevel : Condition
    {
        public int min;
        /// <summary>
        /// Nothing checks that min is at most max, so a node with min 10 and max 5 is read and
        /// written as is.
        /// </summary>
        public int max;
        
        public MinMaxLevel()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "min", min);
            XmlMarshaller.Write(writer, "max", max);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "min":
                        this.min = XmlMarshaller.ReadInt(child);
                        break;
                    case "max":
                        this.max = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
