/*
 * Extends ContentUIBasicSprite with two strings: the atlas and the sprite name. Write adds them
 * after the base elements, and Read picks them out of the children by element name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUISprite : ContentUIBasicSprite
    {
        public string atlas= string.Empty;
        public string sprite= string.Empty;
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "atlas", atlas);
            XmlMarshaller.Write(_tw, "sprite", sprite);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Only children named atlas or sprite are assigned here.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "atlas":
                        atlas = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "sprite":
                        sprite = XmlMarshaller.ReadString(_childNode);
                    break;
                }
            }
        }
    }
}
