/*
 * Stores an hour, minute and second triple and maps it to and from XML; Read applies no range
 * check, so a value such as minute 75 is kept as given.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.ectype{
	// TimeControler
	public class TimeControler : XmlMarshaller{
		public int hour;
		public int minute;
		public int second;

		public override void Write(TextWriter _1){ 
			Write(_1, "hour", hour);
			Write(_1, "minute", minute);
			Write(_1, "second", second);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "hour":hour = ReadInt(_2);break;
				case "minute":minute = ReadInt(_2);break;
				case "second":second = ReadInt(_2);break;
			}
		}
	}
}
