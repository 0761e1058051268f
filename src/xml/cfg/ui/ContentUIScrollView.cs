/*
 * Holds a scroll view's settings for an XML config: content pivot, movement and drag-effect
 * strings, scroll-wheel and momentum factors, and four flags. Write emits the ContentUIBase
 * elements first, then each field in declaration order. Read lets the base process the node, then
 * assigns fields from children matched by name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIScrollView : ContentUIBase
    {
        /// <summary>
        /// contentPivot, movement and dragEffect are kept as strings and are not checked against
        /// any set of values in this class.
        /// </summary>
        public string contentPivot= string.Empty;
        public string movement= string.Empty;
        public string dragEffect= string.Empty;
        /// <summary>
        /// scrollWheelFactor and momentumAmount are floats with no range enforced here.
        /// </summary>
        public float scrollWheelFactor= default(float);
        public float momentumAmount= default(float);
        public bool restrictWithinPanel= default(bool);
        public bool disableDragIfFits= default(bool);
        public bool smoothDragStart= default(bool);
        public bool iOSDragEmulation= default(bool);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "contentPivot", contentPivot);
            XmlMarshaller.Write(_tw, "movement", movement);
            XmlMarshaller.Write(_tw, "dragEffect", dragEffect);
            XmlMarshaller.Write(_tw, "scrollWheelFactor", scrollWheelFactor);
            XmlMarshaller.Write(_tw, "momentumAmount", momentumAmount);
            XmlMarshaller.Write(_tw, "restrictWithinPanel", restrictWithinPanel);
            XmlMarshaller.Write(_tw, "disableDragIfFits", disableDragIfFits);
            XmlMarshaller.Write(_tw, "smoothDragStart", smoothDragStart);
            XmlMarshaller.Write(_tw, "iOSDragEmulation", iOSDragEmulation);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Children without a matching case are skipped. A missing child leaves its field at
            // the prior value.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "contentPivot":
                        contentPivot = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "movement":
                        movement = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "dragEffect":
                        dragEffect = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "scrollWheelFactor":
                        scrollWheelFactor = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "momentumAmount":
                        momentumAmount = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "restrictWithinPanel":
                        restrictWithinPanel = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "disableDragIfFits":
                        disableDragIfFits = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "smoothDragStart":
                        smoothDragStart = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "iOSDragEmulation":
                        iOSDragEmulation = XmlMarshaller.ReadBool(_childNode);
                    break;
                }
            }
        }
    }
}
