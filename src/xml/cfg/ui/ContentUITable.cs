/*
 * Holds a table layout's settings for an XML config: a column count, direction, sorting, pivot and
 * cell-alignment strings, two flags, and a Vector2 padding. Write emits the ContentUIBase elements
 * first, then each field in declaration order. Read lets the base process the node, then assigns
 * fields from children matched by element name.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.ui
{
    public class ContentUITable : ContentUIBase
    {
        /// <summary>
        /// columns is read with ReadInt. With no columns child it stays at its initial value of 0.
        /// </summary>
        public int columns= default(int);
        public string direction= string.Empty;
        public string sorting= string.Empty;
        public string pivot= string.Empty;
        public string cellAlignment= string.Empty;
        public bool hideInactive= default(bool);
        public bool keepWithinPanel= default(bool);
        /// <summary>
        /// padding is read through ReadObject with the type name xml.cfg.ui.Vector2.
        /// </summary>
        public Vector2 padding= default(Vector2);
        public override void Write(TextWriter _tw)
        {
            base.Write(_tw);
            XmlMarshaller.Write(_tw, "columns", columns);
            XmlMarshaller.Write(_tw, "direction", direction);
            XmlMarshaller.Write(_tw, "sorting", sorting);
            XmlMarshaller.Write(_tw, "pivot", pivot);
            XmlMarshaller.Write(_tw, "cellAlignment", cellAlignment);
            XmlMarshaller.Write(_tw, "hideInactive", hideInactive);
            XmlMarshaller.Write(_tw, "keepWithinPanel", keepWithinPanel);
            XmlMarshaller.Write(_tw, "padding", padding);
        }
        public override void Read(XmlNode _node)
        {
            base.Read(_node);
            // Children outside these eight cases are skipped. A repeated child name leaves the
            // last value read.
            foreach (XmlNode _childNode in XmlMarshaller.GetChilds(_node))
            {
                switch (_childNode.Name)
                {
                    case "columns":
                        columns = XmlMarshaller.ReadInt(_childNode);
                    break;
                    case "direction":
                        direction = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "sorting":
                        sorting = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "pivot":
                        pivot = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "cellAlignment":
                        cellAlignment = XmlMarshaller.ReadString(_childNode);
                    break;
                    case "hideInactive":
                        hideInactive = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "keepWithinPanel":
                        keepWithinPanel = XmlMarshaller.ReadBool(_childNode);
                    break;
                    case "padding":
                        padding = XmlMarshaller.ReadObject<Vector2>(_childNode, "xml.cfg.ui.Vector2");
                    break;
                }
            }
        }
    }
}
