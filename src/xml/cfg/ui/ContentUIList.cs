/*
 * Holds a list's config entry: the inherited ContentUIBase elements plus one ContentUITransform
 * reference for the list-item prefab. That reference is written and read under the element name
 * m_prefabListItem.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIList : ContentUIBase
    {
        public ContentUITransform m_prefabListItem= default(ContentUITransform);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "m_prefabListItem", m_prefabListItem);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Only a child named m_prefabListItem is assigned. All other children are left to the
            // base or ignored.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "m_prefabListItem":
                        m_prefabListItem = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                }
            }
        }
    }
}
