/*
 * Places a named button at a float position given by posx and posy, and converts it to and from
 * XML. Read parses both coordinates with ReadFloat and leaves a coordinate at 0 when its element
 * is missing.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class QTEButton : XmlMarshaller
    {
		public string name = string.Empty;
		public float posx;
		public float posy;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "name", name);
            XmlMarshaller.Write(_1, "posx", posx);
            XmlMarshaller.Write(_1, "posy", posy);
		}
        
        public override void Read (XmlNode _1)
        {
            // Children are matched by name, so posy may come before posx in the input.
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "name":
                        this.name = XmlMarshaller.ReadString(_0);
                        break;
                    case "posx":
                        this.posx = XmlMarshaller.ReadFloat(_0);
                        break;
                    case "posy":
                        this.posy = XmlMarshaller.ReadFloat(_0);
                        break;
                }
            }
        }
    }
}
