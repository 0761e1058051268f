/*
 * Holds a scale-tweening button's settings for an XML config: a tween target, hover and pressed
 * Vector3 values, and a duration. Write and Read follow the same pattern as the other
 * ContentUIBase subclasses: the base goes first, then one named element per field. Element names
 * must match between the two methods for a field to round-trip.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIButtonScale : ContentUIBase
    {
        public ContentUITransform tweenTarget= default(ContentUITransform);
        public Vector3 hover= default(Vector3);
        public Vector3 pressed= default(Vector3);
        public float duration= default(float);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "tweenTarget", tweenTarget);
            XmlMarshaller.Write(_tw, "hover", hover);
            XmlMarshaller.Write(_tw, "pressed", pressed);
            XmlMarshaller.Write(_tw, "duration", duration);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Child names outside the four cases are ignored. Fields with no matching child keep
            // their current values.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "tweenTarget":
                        tweenTarget = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                    case "hover":
                        hover = XmlMarshaller.ReadObject<Vector3>(_childNode, "xml.cfg.ui.Vector3");
                    break;
                    case "pressed":
                        pressed = XmlMarshaller.ReadObject<Vector3>(_childNode, "xml.cfg.ui.Vector3");
                    break;
                    case "duration":
                        duration = XmlMarshaller.ReadFloat(_childNode);
                    break;
                }
            }
        }
    }
}
