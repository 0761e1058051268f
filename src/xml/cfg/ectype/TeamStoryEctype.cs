/*
 * Describes one team story instance entry (images, texts, predecessor and chapter ids, star
 * conditions, costs, bonuses and limits) and maps it to and from XML by element name. Read and
 * Write use the same names. Their different orders do not matter, because Read dispatches on each
 * child's name rather than its position.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.ectype{
	// TeamStoryEctype
	public class TeamStoryEctype : XmlMarshaller{
		public int id;
		public string bgmpic = string.Empty;
		public string ectypepic = string.Empty;
		public string storyname = string.Empty;
		public string introduction = string.Empty;
		public int preectypeid;
		public int chapterid;
		/// <summary>
		/// Read fills this from each child of the starcondition element; entries accumulate across
		/// repeated Read calls because the list is never cleared.
		/// </summary>
		public readonly List<StarConditionInfo> starcondition = new List<StarConditionInfo>();
		public xml.cfg.cmd.condition.TiLi costtili;
		public xml.cfg.cmd.condition.MinLevel openlevel;
		public int battlepower;
		public xml.cfg.cmd.action.MultiBonus starbonus;
		public xml.cfg.cmd.action.MultiBonus ectypedrop;
		public xml.cfg.cmd.action.MultiBonus ectypeminbonus;
		/// <summary>
		/// Stays 0 when the XML has no timelimit element, because Read only assigns fields whose
		/// element is present.
		/// </summary>
		public int timelimit = 0;
		public xml.cfg.cmd.condition.VipLimitsLite daylimit;

		/// <summary>
		/// Compile-time constants that are not part of the XML: neither Write nor Read touches
		/// them.
		/// </summary>
		public const int MATCH_TIME_MAX = 30;
		public const int MATCH_SUCCESS_WAITING_TIME = 5;

		public override void Write(TextWriter _1){ 
			Write(_1, "id", id);
			Write(_1, "bgmpic", bgmpic);
			Write(_1, "ectypepic", ectypepic);
			Write(_1, "storyname", storyname);
			Write(_1, "introduction", introduction);
			Write(_1, "preectypeid", preectypeid);
			Write(_1, "chapterid", chapterid);
			Write(_1, "costtili", costtili);
			Write(_1, "openlevel", openlevel);
			Write(_1, "battlepower", battlepower);
			Write(_1, "starcondition", starcondition);
			Write(_1, "starbonus", starbonus);
			Write(_1, "ectypedrop", ectypedrop);
			Write(_1, "ectypeminbonus", ectypeminbonus);
			Write(_1, "timelimit", timelimit);
			Write(_1, "daylimit", daylimit);
		}
		public override void Read(XmlNode _1){ 
			// Unknown element names fall through the switch and are ignored. If a scalar element
			// appears twice, the later one wins: id 3 then id 5 leaves id at 5.
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "id":id = ReadInt(_2);break;
				case "bgmpic":bgmpic = ReadString(_2);break;
				case "ectypepic":ectypepic = ReadString(_2);break;
				case "storyname":storyname = ReadString(_2);break;
				case "introduction":introduction = ReadString(_2);break;
				case "preectypeid":preectypeid = ReadInt(_2);break;
				case "chapterid":chapterid = ReadInt(_2);break;
				case "starcondition":GetChilds(_2).ForEach (_3 => starcondition.Add(ReadObject<StarConditionInfo>(_3, "xml.cfg.ectype.StarConditionInfo")));break;
				case "costtili":costtili = ReadObject<xml.cfg.cmd.condition.TiLi>(_2, "xml.cfg.cmd.condition.TiLi");break;
				case "openlevel":openlevel = ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");break;
				case "battlepower":battlepower = ReadInt(_2);break;
				case "starbonus":starbonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");break;
				case "ectypedrop":ectypedrop = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");break;
				case "ectypeminbonus":ectypeminbonus = ReadObject<xml.cfg.cmd.action.MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");break;
				case "timelimit":timelimit = ReadInt(_2);break;
				case "daylimit":daylimit = ReadObject<xml.cfg.cmd.condition.VipLimitsLite>(_2, "xml.cfg.cmd.condition.VipLimitsLite");break;
			}
		}
	}
}
