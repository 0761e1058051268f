/*
 * Holds one team speed configuration entry and converts it to and from XML. Read walks the node's
 * child elements and fills fields by element name. Write emits every field under the same names,
 * so reading the output back restores the same values.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype{
	// TeamSpeed
	public class TeamSpeed : XmlMarshaller{
		public int battlelast;
		public int singuplast;
		public string desc = string.Empty;
		/// <summary>
		/// Read appends to this list and never clears it, so reading into an instance that already
		/// holds entries keeps the old ones as well.
		/// </summary>
		public readonly List<SpeedTimeInfo> timeinfo = new List<SpeedTimeInfo>();
		public xml.cfg.cmd.condition.DayLimit dailylimit;
		public int teamernumber;
		public readonly List<SpeedLvMsg> lvmsg = new List<SpeedLvMsg>();

		public override void Write(TextWriter _1){ 
			Write(_1, "battlelast", battlelast);
			Write(_1, "singuplast", singuplast);
			Write(_1, "desc", desc);
			Write(_1, "dailylimit", dailylimit);
			Write(_1, "teamernumber", teamernumber);
			Write(_1, "timeinfo", timeinfo);
			Write(_1, "lvmsg", lvmsg);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "battlelast":battlelast = ReadInt(_2);break;
				case "singuplast":singuplast = ReadInt(_2);break;
				case "desc":desc = ReadString(_2);break;
				case "timeinfo":GetChilds(_2).ForEach (_3 => timeinfo.Add(ReadObject<SpeedTimeInfo>(_3, "xml.cfg.ectype.SpeedTimeInfo")));break;
				case "dailylimit":dailylimit = ReadObject<xml.cfg.cmd.condition.DayLimit>(_2, "xml.cfg.cmd.condition.DayLimit");break;
				case "teamernumber":teamernumber = ReadInt(_2);break;
				case "lvmsg":GetChilds(_2).ForEach (_3 => lvmsg.Add(ReadObject<SpeedLvMsg>(_3, "xml.cfg.ectype.SpeedLvMsg")));break;
			}
		}
	}
}
