/*
 * Stores a day, hour, minute and second span read from or written to child elements of the same
 * names; missing elements leave their field at 0, and no field is range checked.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype{
	// TimeLimit
	public class TimeLimit : XmlMarshaller{
		public int day;
		public int hour;
		public int minute;
		public int second;

		public override void Write(TextWriter _1){ 
			Write(_1, "day", day);
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
			Write(_1, "second", second);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "day":day = ReadInt(_2);break;
				case "hour":hour = ReadInt(_2);break;
				case "minute":minute = ReadInt(_2);break;
				case "second":second = ReadInt(_2);break;
			}
		}
	}
}
