/*
 * Holds an id with a float rate and duration and maps them to and from XML child elements of the
 * same names; an absent element leaves its field at 0.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype{
	// slowtime
	public class slowtime : XmlMarshaller{
		public int id;
		public float rate;
		public float duration;
		public override void Write(TextWriter _1){ 
			Write(_1, "id", id);
			Write(_1, "rate", rate);
			Write(_1, "duration", duration);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "id":id = ReadInt(_2);break;
				case "rate":rate = ReadFloat(_2);break;
				case "duration":duration = ReadFloat(_2);break;
			}
		}
	}
}
