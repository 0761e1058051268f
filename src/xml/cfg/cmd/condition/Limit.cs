/*
 * Describes a limit by a type name and a maximum count, writing "type" then "num" and reading both
 * back by name. Only Write checks the type against Enums.LimitType.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 限制
    public class Limit : Condition
    {
        /// <summary>
        /// Starts as "NULL", and Read stores any string it finds without checking it.
        /// </summary>
        public string type = "NULL"; // 限制的类型
        public int num; // 最大次数
        
        public Limit()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "type", type);
            // The type is validated after its element is written, so an invalid value leaves
            // "type" in the writer and throws before "num" is written.
            if (!Enums.LimitType.Contains(this.type))
                {
                    throw new System.Exception("LimitType.type=" + this.type + " isn't valid enum value");
                }
            XmlMarshaller.Write(writer, "num", num);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "type":
                        this.type = XmlMarshaller.ReadString(child);
                        break;
                    case "num":
                        this.num = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
