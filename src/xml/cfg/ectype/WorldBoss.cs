/*
 * Defines one world boss entry: which monster, on which map and at which position, shown bonus
 * ids, texts, five broadcast messages, broadcast timing, an end time, a list of opening times, and
 * a display offset and scale. Read fills fields by child element name. Write emits each
 * non-constant field under the same name. The constants declared among the fields are never
 * serialized.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype{
	// WorldBoss
	public class WorldBoss : XmlMarshaller{
		public int id;
		public int monsterid;
		public int mapid;
		public xml.cfg.map.Vector2 position;
		public int fightforce;
		/// <summary>
		/// Read parses each child of showbonusid as one int and appends it; the list is not cleared
		/// first.
		/// </summary>
		public readonly List<int> showbonusid = new List<int>();
		public string bosstalk = string.Empty;
		public string bossdes = string.Empty;
		/// <summary>
		/// The five Broadcast fields share one type and differ only by element name; any that is
		/// absent from the XML stays null.
		/// </summary>
		public Broadcast prebroadcast;
		public Broadcast openbroadcast;
		public Broadcast ongoingbroadcast;
		public Broadcast killbroadcast;
		public Broadcast failbroadcast;
		public int beforeopenbroadcasttime;
		public int afteropenbroadcasttime;
		public int afteropenbroadcastinterval;
		/// <summary>
		/// Defaults to 0 when the endtime element is missing.
		/// </summary>
		public int endtime = 0;
		/// <summary>
		/// Each child element of opentimes becomes one TimeControler, kept in document order.
		/// </summary>
		public readonly List<TimeControler> opentimes = new List<TimeControler>();
		
		public const int COINPOINT_OPEN_LEVEL = 30;
		public const float LINE_PARA = 0.5F;
		public const int TALK_INTERVAL = 5;
		public const int TALK_LAST = 5;
		/// <summary>
		/// Although declared after the constants, these three floats are ordinary fields, and Write
		/// emits them last.
		/// </summary>
		public float localposx;
		public float localposy;
		public float scale;

		public override void Write(TextWriter _1){ 
			Write(_1, "id", id);
			Write(_1, "monsterid", monsterid);
			Write(_1, "mapid", mapid);
			Write(_1, "position", position);
			Write(_1, "fightforce", fightforce);
			Write(_1, "showbonusid", showbonusid);
			Write(_1, "bosstalk", bosstalk);
			Write(_1, "bossdes", bossdes);
			Write(_1, "prebroadcast", prebroadcast);
			Write(_1, "openbroadcast", openbroadcast);
			Write(_1, "ongoingbroadcast", ongoingbroadcast);
			Write(_1, "killbroadcast", killbroadcast);
			Write(_1, "failbroadcast", failbroadcast);
			Write(_1, "beforeopenbroadcasttime", beforeopenbroadcasttime);
			Write(_1, "afteropenbroadcasttime", afteropenbroadcasttime);
			Write(_1, "afteropenbroadcastinterval", afteropenbroadcastinterval);
			Write(_1, "endtime", endtime);
			Write(_1, "opentimes", opentimes);
			Write(_1, "localposx", localposx);
			Write(_1, "localposy", localposy);
			Write(_1, "scale", scale);
		}
		public override void Read(XmlNode _1){ 
			// Child order in the XML does not matter, and names not matched by a case are skipped.
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "id":id = ReadInt(_2);break;
				case "monsterid":monsterid = ReadInt(_2);break;
				case "mapid":mapid = ReadInt(_2);break;
				case "position":position = ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");break;
				case "fightforce":fightforce = ReadInt(_2);break;
				case "showbonusid":GetChilds(_2).ForEach (_3 => showbonusid.Add(ReadInt(_3)));break;
				case "bosstalk":bosstalk = ReadString(_2);break;
				case "bossdes":bossdes = ReadString(_2);break;
				case "prebroadcast":prebroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");break;
				case "openbroadcast":openbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");break;
				case "ongoingbroadcast":ongoingbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");break;
				case "killbroadcast":killbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");break;
				case "failbroadcast":failbroadcast = ReadObject<Broadcast>(_2, "xml.cfg.ectype.Broadcast");break;
				case "beforeopenbroadcasttime":beforeopenbroadcasttime = ReadInt(_2);break;
				case "afteropenbroadcasttime":afteropenbroadcasttime = ReadInt(_2);break;
				case "afteropenbroadcastinterval":afteropenbroadcastinterval = ReadInt(_2);break;
				case "endtime":endtime = ReadInt(_2);break;
				case "opentimes":GetChilds(_2).ForEach (_3 => opentimes.Add(ReadObject<TimeControler>(_3, "xml.cfg.ectype.TimeControler")));break;
				case "localposx":localposx = ReadFloat(_2);break;
				case "localposy":localposy = ReadFloat(_2);break;
				case "scale":scale = ReadFloat(_2);break;
			}
		}
	}
}
