/*
 * Holds the conditions that complete a task and carries them to and from XML. Write emits each
 * field in a fixed order. Read matches child elements by name, so element order in the input is
 * free and unknown elements are ignored. Three of the conditions are lists of nested objects, and
 * the two locations are single nested objects.
 */
namespace xml.cfg.task {

	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	public class TaskComplete : XmlMarshaller {

		/// <summary>
		/// These lists are created once and Read only appends to them, so each list keeps the
		/// entries from every collectitem, killmonster or finishspecialevent element it meets.
		/// </summary>
		public readonly List<ItemInfo> collectitem = new List<ItemInfo>();

		public readonly List<KillMonsterData> killmonster = new List<KillMonsterData>();

		public readonly List<FinishSpecialEventData> finishspecialevent = new List<FinishSpecialEventData>();

		public int mode;

		public int npcid;

		public int rolelevel;

		public int rolemoney;

		public int prestigetype;

		public int prestige;

		/// <summary>
		/// needkillmonster and the killmonster list are separate fields, and Read does not tie one
		/// to the other, so the list can be filled while the flag stays false.
		/// </summary>
		public bool needkillmonster;

		public bool randomkillmonster;

		/// <summary>
		/// location and npclocation stay null unless their elements are present.
		/// </summary>
		public LocationRangeData location;

		public LocationRangeData npclocation;

		public bool finishall;

		public TaskComplete() {
		}

		/// <summary>
		/// needkillmonster is written just before killmonster and randomkillmonster just after it,
		/// so the output keeps the three together.
		/// </summary>
		public override void Write(TextWriter _1) {
			Write( _1, "mode", this.mode);
			Write( _1, "npcid", this.npcid);
			Write( _1, "rolelevel", this.rolelevel);
			Write( _1, "rolemoney", this.rolemoney);
			Write( _1, "prestigetype", this.prestigetype);
			Write( _1, "prestige", this.prestige);
			Write( _1, "collectitem", this.collectitem);
			Write( _1, "needkillmonster", this.needkillmonster);
			Write( _1, "killmonster", this.killmonster);
			Write( _1, "randomkillmonster", this.randomkillmonster);
			Write( _1, "location", this.location);
			Write( _1, "npclocation", this.npclocation);
			Write( _1, "finishspecialevent", this.finishspecialevent);
			Write( _1, "finishall", this.finishall);
		}

		public override void Read(XmlNode _1) {
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "mode":
					this.mode = ReadInt(tmp_);
					break;
				case "npcid":
					this.npcid = ReadInt(tmp_);
					break;
				case "rolelevel":
					this.rolelevel = ReadInt(tmp_);
					break;
				case "rolemoney":
					this.rolemoney = ReadInt(tmp_);
					break;
				case "prestigetype":
					this.prestigetype = ReadInt(tmp_);
					break;
				case "prestige":
					this.prestige = ReadInt(tmp_);
					break;
				case "collectitem":
					GetChilds(tmp_).ForEach(_3 => this.collectitem.Add(ReadObject<ItemInfo>(_3, "xml.cfg.task.ItemInfo")));
					break;
				case "needkillmonster":
					this.needkillmonster = ReadBool(tmp_);
					break;
				case "killmonster":
					GetChilds(tmp_).ForEach(_3 => this.killmonster.Add(ReadObject<KillMonsterData>(_3, "xml.cfg.task.KillMonsterData")));
					break;
				case "randomkillmonster":
					this.randomkillmonster = ReadBool(tmp_);
					break;
				case "location":
					this.location = ReadObject<LocationRangeData>(tmp_, "xml.cfg.task.LocationRangeData");
					break;
				case "npclocation":
					this.npclocation = ReadObject<LocationRangeData>(tmp_, "xml.cfg.task.LocationRangeData");
					break;
				case "finishspecialevent":
					GetChilds(tmp_).ForEach(_3 => this.finishspecialevent.Add(ReadObject<FinishSpecialEventData>(_3, "xml.cfg.task.FinishSpecialEventData")));
					break;
				case "finishall":
					this.finishall = ReadBool(tmp_);
					break;
				}
			}
		}
	}
}
