/*
 * Holds an index string and an ordered list of QTEButtonGroup objects, serialized to and from XML.
 * Read appends one group per child of the buttongroups element, keeping document order, and never
 * clears the list.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class PlotQTE : XmlMarshaller
    {
		public string index = string.Empty;
		public readonly List<QTEButtonGroup> buttongroups = new List<QTEButtonGroup>();

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "index", index);
            XmlMarshaller.Write(_1, "buttongroups", buttongroups);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "index":
                        this.index = XmlMarshaller.ReadString(_0);
                        break;
                    case "buttongroups":
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            // Each child is read whole by ReadObject as a QTEButtonGroup, which
                            // holds its own buttons and success info.
                            this.buttongroups.Add(XmlMarshaller.ReadObject<QTEButtonGroup>(_3, "xml.cfg.plot.QTEButtonGroup"));
                            });
                        break;
                }
            }
        }
    }
}
