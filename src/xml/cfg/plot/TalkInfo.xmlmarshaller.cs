/*
 * Holds one line of plot dialog: a speaker, text, picture and sound names, and float start and
 * duration values. Branch lists it and Single holds it. Write emits the fields in declaration
 * order. Read matches child elements by name, parsing start and duration with ReadFloat and the
 * rest as strings.
 */
using xml;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.plot	
{
    public class TalkInfo : XmlMarshaller
    {
		public string talkperson = string.Empty;
		public string talkcontent = string.Empty;
		public string picture = string.Empty;
		public string sound = string.Empty;
		/// <summary>
		/// Start and duration stay at 0 when their elements are missing. No code here ties duration
		/// to start or rejects negative values.
		/// </summary>
		public float start;
		public float duration;

        private static Dictionary<string,int> fieldIndex;
        
        public override void Write (TextWriter _1)
        {
            XmlMarshaller.Write(_1, "talkperson", talkperson);
            XmlMarshaller.Write(_1, "talkcontent", talkcontent);
            XmlMarshaller.Write(_1, "picture", picture);
            XmlMarshaller.Write(_1, "sound", sound);
            XmlMarshaller.Write(_1, "start", start);
            XmlMarshaller.Write(_1, "duration", duration);
		}
        
        public override void Read (XmlNode _1)
        {
            foreach(XmlNode _0 in GetChilds(_1)) {
                switch(_0.Name) {
                    case "talkperson":
                        this.talkperson = XmlMarshaller.ReadString(_0);
                        break;
                    case "talkcontent":
                        this.talkcontent = XmlMarshaller.ReadString(_0);
                        break;
                    case "picture":
                        this.picture = XmlMarshaller.ReadString(_0);
                        break;
                    case "sound":
                        this.sound = XmlMarshaller.ReadString(_0);
                        break;
                    case "start":
                        this.start = XmlMarshaller.ReadFloat(_0);
                        break;
                    case "duration":
                        this.duration = XmlMarshaller.ReadFloat(_0);
                        break;
                }
            }
        }
    }
}
