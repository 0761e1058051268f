/*
 * Holds a dialog name and an integer "open" value as a condition, written and read as two named
 * XML elements.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.cmd.condition
{
    // 主界面模块
    public class DisplayDlg : Condition
    {
        public string dialogname = string.Empty;
        /// <summary>
        /// No range is enforced, so whatever integer the "open" element holds is stored.
        /// </summary>
        public int open;
        
        public DisplayDlg()
        {
        }

        public override void Write(TextWriter writer)
        {
            base.Write(writer);
            // "open" is written before "dialogname"; Read matches by element name, so the XML
            // order does not have to follow the field order.
            XmlMarshaller.Write(writer, "open", open);
            XmlMarshaller.Write(writer, "dialogname", dialogname);
        }

        public override void Read(XmlNode node)
        {
            base.Read(node);
            foreach (var child in XmlMarshaller.GetChilds(node))
            {
                switch (child.Name)
                {
                    case "open":
                        this.open = XmlMarshaller.ReadInt(child);
                        break;
                    case "dialogname":
                        this.dialogname = XmlMarshaller.ReadString(child);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
