/*
 * Holds a grid layout's settings for an XML config: an arrangement and style string, cell width
 * and height, a per-line maximum, and three flags. Write emits the ContentUIBase elements first,
 * then each field in declaration order. Read lets the base consume the node, then assigns fields
 * from child elements matched by name. Fields whose child is absent keep their initial values.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUIGrid : ContentUIBase
    {
        /// <summary>
        /// arrangement and style are plain strings. Nothing in this class checks them against a
        /// fixed set of names.
        /// </summary>
        public string arrangement= string.Empty;
        public string style= string.Empty;
        public float cellWidth= default(float);
        public float cellHeight= default(float);
        /// <summary>
        /// maxPerLine is read with ReadInt and written as an int. With no maxPerLine child it keeps
        /// its initial value of 0.
        /// </summary>
        public int maxPerLine= default(int);
        public bool animateSmoothly= default(bool);
        public bool hideInactive= default(bool);
        public bool keepWithinPanel= default(bool);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "arrangement", arrangement);
            XmlMarshaller.Write(_tw, "style", style);
            XmlMarshaller.Write(_tw, "cellWidth", cellWidth);
            XmlMarshaller.Write(_tw, "cellHeight", cellHeight);
            XmlMarshaller.Write(_tw, "maxPerLine", maxPerLine);
            XmlMarshaller.Write(_tw, "animateSmoothly", animateSmoothly);
            XmlMarshaller.Write(_tw, "hideInactive", hideInactive);
            XmlMarshaller.Write(_tw, "keepWithinPanel", keepWithinPanel);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Unmatched children are skipped. A repeated child name leaves the field holding the
            // last value read.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "arrangement":
                        arrangement = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "style":
                        style = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "cellWidth":
                        cellWidth = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "cellHeight":
                        cellHeight = XmlMarshaller.ReadFloat(_childNode);
                    break;
                    case "maxPerLine":
                        maxPerLine = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "animateSmoothly":
                        animateSmoothly = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "hideInactive":
                        hideInactive = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "keepWithinPanel":
                        keepWithinPanel = XmlMarshaller.ReadBool(_childNode);
                    break;
                }
            }
        }
    }
}
