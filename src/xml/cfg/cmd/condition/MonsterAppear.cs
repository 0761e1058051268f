/*
 * Pairs a monster id with a float distance as a condition, writing "monsterid" then "distance" and
 * restoring both by element name.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 怪物出现
    public class MonsterAppear : Condition
    {
        public int monsterid;
        /// <summary>
        /// Read with ReadFloat, so values such as 2.5 keep their fraction; no sign or range check
        /// is made.
        /// </summary>
        public float distance;
        
        public MonsterAppear()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "monsterid", monsterid);
            XmlMarshaller.Write(writer, "distance", distance);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            // Either element may be missing, and its field then keeps 0.
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "monsterid":
                        this.monsterid = XmlMarshaller.ReadInt(child);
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
