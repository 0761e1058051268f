/*
 * Gathers amulet settings: item lock costs, a wash cost, a lock item id, expand levels, quality
 * values and icon names. These are serialized by element name; the constants stay out of the XML.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip{
	// AmuletConfig
	public class AmuletConfig : XmlMarshaller{
		/// <summary>
		/// Each child of lockcost becomes one Item object, appended in document order.
		/// </summary>
		public readonly List<xml.cfg.cmd.condition.Item> lockcost = new List<xml.cfg.cmd.condition.Item>();
		public xml.cfg.cmd.condition.VipLimits2 washcost;
		public int lockitemid;
		public const int AMULET_PROP_COUNT_PER_PAGE = 6;
		public const int AMULET_PAGE_COUNT = 3;
		public const int AMULET_DAY_WASH_COUNT_CMD_ID = 0;
		public readonly List<int> expandlevel = new List<int>();
		/// <summary>
		/// The two constant pairs share the values 0 and 1, so a bare 0 or 1 does not show which
		/// pair it came from.
		/// </summary>
		public const int STATE_UNLOCK = 0;
		public const int STATE_LOCK = 1;
		
		
		
		
		public const int STATE_UN_OPEN = 0;
		public const int STATE_OPEN = 1;
		/// <summary>
		/// Read appends entries to these lists and never clears them, so a second Read of the same
		/// XML doubles every entry.
		/// </summary>
		public readonly List<int> qualityjudge = new List<int>();
		public readonly List<string> icon = new List<string>();
		public override void Write(TextWriter _1){ 
			Write(_1, "lockcost", lockcost);
			Write(_1, "expandlevel", expandlevel);
			Write(_1, "qualityjudge", qualityjudge);
			Write(_1, "icon", icon);
			Write(_1, "washcost", washcost);
			Write(_1, "lockitemid", lockitemid);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "lockcost":GetChilds(_2).ForEach (_3 => lockcost.Add(ReadObject<xml.cfg.cmd.condition.Item>(_3, "xml.cfg.cmd.condition.Item")));break;
				case "expandlevel":GetChilds(_2).ForEach (_3 => expandlevel.Add(ReadInt(_3)));break;
				case "qualityjudge":GetChilds(_2).ForEach (_3 => qualityjudge.Add(ReadInt(_3)));break;
				case "icon":GetChilds(_2).ForEach (_3 => icon.Add(ReadString(_3)));break;
				case "washcost":washcost = ReadObject<xml.cfg.cmd.condition.VipLimits2>(_2, "xml.cfg.cmd.condition.VipLimits2");break;
				case "lockitemid":lockitemid = ReadInt(_2);break;
			}
		}
	}
}
