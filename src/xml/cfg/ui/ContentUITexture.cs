/*
 * Extends ContentUIBasicSprite with a texture's settings: main texture, material and shader names,
 * a uvRect, a fixed-aspect flag, and a Vector4 border. Write adds these after the base elements.
 * Read assigns them from children matched by element name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUITexture : ContentUIBasicSprite
    {
        public string mainTexture= string.Empty;
        public string material= string.Empty;
        public string shader= string.Empty;
        /// <summary>
        /// uvRect is read through ReadObject with the type name xml.cfg.ui.Rect, and border uses
        /// xml.cfg.ui.Vector4.
        /// </summary>
        public Rect uvRect= default(Rect);
        public bool fixedAspect= default(bool);
        public Vector4 border= default(Vector4);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "mainTexture", mainTexture);
            XmlMarshaller.Write(_tw, "material", material);
            XmlMarshaller.Write(_tw, "shader", shader);
            XmlMarshaller.Write(_tw, "uvRect", uvRect);
            XmlMarshaller.Write(_tw, "fixedAspect", fixedAspect);
            XmlMarshaller.Write(_tw, "border", border);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Unmatched children are ignored. Fields without a matching child keep their current
            // values.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "mainTexture":
                        mainTexture = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "material":
                        material = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "shader":
                        shader = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "uvRect":
                        uvRect = XmlMarshaller.ReadObject<Rect>(_childNode, "xml.cfg.ui.Rect");
                    break;
                    case "fixedAspect":
                        fixedAspect = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "border":
                        border = XmlMarshaller.ReadObject<Vector4>(_childNode, "xml.cfg.ui.Vector4");
                    break;
                }
            }
        }
    }
}
