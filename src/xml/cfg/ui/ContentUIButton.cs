/*
 * Holds a button's settings for an XML config: a tween target, a drag-highlight flag, three sprite
 * names, a duration and three colors. Write first lets ContentUIBase write its own elements, then
 * adds one XmlMarshaller element per field. Read first lets ContentUIBase.Read handle the same
 * node, then scans its children and assigns fields by element name. A field only round-trips when
 * the name passed to XmlMarshaller.Write matches its case label in Read.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIButton : ContentUIBase
    {
        public ContentUITransform tweenTarget= default(ContentUITransform);
        public bool dragHighlight= default(bool);
        public string hoverSprite2D= string.Empty;
        public string pressedSprite2D= string.Empty;
        public string disabledSprite2D= string.Empty;
        public float duration= default(float);
        public Color hover= default(Color);
        public Color pressed= default(Color);
        public Color disabledColor= default(Color);
        /// <summary>
        /// Writes duration and the three colors before the sprite names, which is not the
        /// declaration order. Read matches children by name, so this order has no effect when the
        /// data is read back.
        /// </summary>
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "tweenTarget", tweenTarget);
            XmlMarshaller.Write(_tw, "dragHighlight", dragHighlight);
            XmlMarshaller.Write(_tw, "duration", duration);
            XmlMarshaller.Write(_tw, "hover", hover);
            XmlMarshaller.Write(_tw, "pressed", pressed);
            XmlMarshaller.Write(_tw, "disabledColor", disabledColor);
            XmlMarshaller.Write(_tw, "hoverSprite2D", hoverSprite2D);
            XmlMarshaller.Write(_tw, "pressedSprite2D", pressedSprite2D);
            XmlMarshaller.Write(_tw, "disabledSprite2D", disabledSprite2D);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // A child whose name matches no case is skipped. A field with no matching child keeps
            // the value it already had. If a name appears twice, the later child overwrites the
            // earlier value.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "tweenTarget":
                        tweenTarget = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                    case "dragHighlight":
                        dragHighlight = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "duration":
                        duration = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "hover":
                        hover = XmlMarshaller.ReadObject<Color>(_childNode, "xml.cfg.ui.Color");
                    break;
                    case "pressed":
                        pressed = XmlMarshaller.ReadObject<Color>(_childNode, "xml.cfg.ui.Color");
                    break;
                    case "disabledColor":
                        disabledColor = XmlMarshaller.ReadObject<Color>(_childNode, "xml.cfg.ui.Color");
                    break;
                    case "hoverSprite2D":
                        hoverSprite2D = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "pressedSprite2D":
                        pressedSprite2D = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "disabledSprite2D":
                        disabledSprite2D = XmlMarshaller.ReadString(_childNode);
                    break;
                }
            }
        }
    }
}
