/*
 * Extends ContentUIProgressBarBase with a single float, barSize. It is written after the inherited
 * elements and read from a child named barSize, while all other children are left to the base.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIScrollBar : ContentUIProgressBarBase
    {
        public float barSize= default(float);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "barSize", barSize);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "barSize":
                        barSize = XmlMarshaller.ReadFloat(_childNode);
                    break;
                }
            }
        }
    }
}
