/*
 * Holds a day count as a condition, written as a "day" element and read back by name after the
 * base pass.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 登录天数
    public class LoginDay : Condition
    {
        /// <summary>
        /// No minimum is enforced; an absent "day" leaves 0, and duplicates keep the last one.
        /// </summary>
        public int day;
        
        public LoginDay()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            XmlMarshaller.Write(writer, "day", day);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "day":
                        this.day = XmlMarshaller.ReadInt(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
