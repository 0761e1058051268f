/*
 * Holds a list item's config entry: an int index and three ContentUITransform references for the
 * sprite icon, the rank sprite and the texture icon. Write and Read each run the ContentUIBase
 * step first, then handle these fields by element name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIListItem : ContentUIBase
    {
        public int m_nIndex= default(int);
        /// <summary>
        /// All three references go through ReadObject with the same type name,
        /// xml.cfg.ui.ContentUITransform.
        /// </summary>
        public ContentUITransform m_uiSpriteIcon= default(ContentUITransform);
        public ContentUITransform m_uiSpriteRank= default(ContentUITransform);
        public ContentUITransform m_uiTextureIcon= default(ContentUITransform);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "m_nIndex", m_nIndex);
            XmlMarshaller.Write(_tw, "m_uiSpriteIcon", m_uiSpriteIcon);
            XmlMarshaller.Write(_tw, "m_uiSpriteRank", m_uiSpriteRank);
            XmlMarshaller.Write(_tw, "m_uiTextureIcon", m_uiTextureIcon);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Unmatched children are skipped. A reference with no child keeps its current value.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "m_nIndex":
                        m_nIndex = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "m_uiSpriteIcon":
                        m_uiSpriteIcon = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                    case "m_uiSpriteRank":
                        m_uiSpriteRank = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                    case "m_uiTextureIcon":
                        m_uiTextureIcon = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                }
            }
        }
    }
}
