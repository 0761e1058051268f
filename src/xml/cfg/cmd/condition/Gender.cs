/*
 * Holds a gender value as a string condition, written as a "gender" element. The value is checked
 * against Enums.GenderType on write, but not on read.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 性别
    public class Gender : Condition
    {
        /// <summary>
        /// Keeps "NULL" when no "gender" element is present, and Read stores any string without
        /// checking it.
        /// </summary>
        public string gender = "NULL";
        
        public Gender()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "gender", gender);
            // Runs after the element is written, so an unrecognised value is already in the writer
            // when the exception is raised.
            if (!Enums.GenderType.Contains(this.gender))
                {
                    throw new System.Exception("GenderType.gender=" + this.gender + " isn't valid enum value");
                }
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "gender":
                        this.gender = XmlMarshaller.ReadString(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
