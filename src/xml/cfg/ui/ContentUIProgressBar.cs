/*
 * Declares no fields of its own, so its Write and Read produce and consume only what
 * ContentUIProgressBarBase handles.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIProgressBar : ContentUIProgressBarBase
    {
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                }
            }
        }
    }
}
