/*
 * Abstract base for the progress-bar family in this config: ContentUIProgressBar, ContentUISlider
 * and ContentUIScrollBar all extend it. It holds the fill direction, value, alpha, step count, and
 * three ContentUITransform references for the background, foreground and thumb. Subclasses call
 * base.Write and base.Read first, so these elements come before any subclass elements.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public abstract class ContentUIProgressBarBase : ContentUIBase
    {
        public string fillDirection= string.Empty;
        public float value= default(float);
        public float alpha= default(float);
        public int numberOfSteps= default(int);
        public ContentUITransform backgroundWidget= default(ContentUITransform);
        public ContentUITransform foregroundWidget= default(ContentUITransform);
        public ContentUITransform thumb= default(ContentUITransform);
        /// <summary>
        /// Protected, so only derived classes can run this constructor. It does nothing beyond the
        /// field initializers.
        /// </summary>
        protected ContentUIProgressBarBase()
        {
        }
        /// <summary>
        /// Writes fillDirection last even though it is declared first. Read matches by name, so
        /// reading is unaffected.
        /// </summary>
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "value", value);
            XmlMarshaller.Write(_tw, "alpha", alpha);
            XmlMarshaller.Write(_tw, "numberOfSteps", numberOfSteps);
            XmlMarshaller.Write(_tw, "backgroundWidget", backgroundWidget);
            XmlMarshaller.Write(_tw, "foregroundWidget", foregroundWidget);
            XmlMarshaller.Write(_tw, "thumb", thumb);
            XmlMarshaller.Write(_tw, "fillDirection", fillDirection);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Unmatched children are skipped. A field with no matching child keeps its current
            // value.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "value":
                        value = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "alpha":
                        alpha = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "numberOfSteps":
                        numberOfSteps = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "backgroundWidget":
                        backgroundWidget = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                    case "foregroundWidget":
                        foregroundWidget = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                    case "thumb":
                        thumb = XmlMarshaller.ReadObject<ContentUITransform>(_childNode, "xml.cfg.ui.ContentUITransform");
                    break;
                    case "fillDirection":
                        fillDirection = XmlMarshaller.ReadString(_childNode);
                    break;
                }
            }
        }
    }
}
