/*
 * Maps a string key to a list of call strings and serializes both. Read sets key and appends one
 * string per child of the calls element, keeping document order. The list is only appended to, so
 * reading twice into one object doubles its calls.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class PlotCall : XmlMarshaller
    {
		public string key = string.Empty;
		public readonly List<string> calls = new List<string>();

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "key", key);
            XmlMarshaller.Write(_1, "calls", calls);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "key":
                        this.key = XmlMarshaller.ReadString(_0);
                        break;
                    case "calls":
                        // An empty calls element leaves the list empty rather than null.
                        GetChilds(_0).ForEach(delegate(XmlNode _3) {
                            this.calls.Add(XmlMarshaller.ReadString(_3));
                            });
                        break;
                }
            }
        }
    }
}
