/*
 * Holds what a task grants and reads or writes it as XML through the XmlMarshaller helpers. Write
 * emits the fields in a fixed order that differs from the declaration order. Read picks each field
 * by child element name and ignores any name it does not know. Lists fill entry by entry from
 * child elements, while rewarditem and transfertolocation are single nested objects that stay null
 * when absent.
 */
namespace xml.cfg.task {

	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	public class TaskReward : XmlMarshaller {

		/// <summary>
		/// This list uses the same element name and entry type as the monstercontroller list in
		/// TaskBase, but the two lists are filled separately.
		/// </summary>
		public readonly List<MonsterController> monstercontroller = new List<MonsterController>();

		public readonly List<SkillInfo> rewardskill = new List<SkillInfo>();

		public readonly List<ItemInfo> professionrewarditem = new List<ItemInfo>();

		public int money;

		public int ingot;

		public int exp;

		/// <summary>
		/// Unlike professionrewarditem, which is a list of ItemInfo, rewarditem is one RewardItem
		/// object read from a single element.
		/// </summary>
		public RewardItem rewarditem;

		public int titleid;

		public bool deletetitle;

		public int taskid;

		public LocationPointData transfertolocation;

		public bool refreshtasklibrary;

		public int prestigetype;

		public int prestige;

		public int broadcasttype;

		public int factionexp;

		/// <summary>
		/// broadcastcontent starts empty, so Write never gets null for it, even when the element
		/// was missing.
		/// </summary>
		public string broadcastcontent = string.Empty;

		public TaskReward() {
		}

		/// <summary>
		/// prestigetype and prestige are written next to each other, as are broadcasttype and
		/// broadcastcontent, and monstercontroller comes right after the broadcast pair.
		/// </summary>
		public override void Write(TextWriter _1) {
			Write( _1, "money", this.money);
			Write( _1, "ingot", this.ingot);
			Write( _1, "exp", this.exp);
			Write( _1, "rewarditem", this.rewarditem);
			Write( _1, "titleid", this.titleid);
			Write( _1, "deletetitle", this.deletetitle);
			Write( _1, "taskid", this.taskid);
			Write( _1, "transfertolocation", this.transfertolocation);
			Write( _1, "refreshtasklibrary", this.refreshtasklibrary);
			Write( _1, "prestigetype", this.prestigetype);
			Write( _1, "prestige", this.prestige);
			Write( _1, "broadcasttype", this.broadcasttype);
			Write( _1, "broadcastcontent", this.broadcastcontent);
			Write( _1, "monstercontroller", this.monstercontroller);
			Write( _1, "factionexp", this.factionexp);
			Write( _1, "rewardskill", this.rewardskill);
			Write( _1, "professionrewarditem", this.professionrewarditem);
		}

		public override void Read(XmlNode _1) {
			// A repeated scalar element overwrites the earlier value, while a repeated list
			// element adds its children to the entries already read.
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "money":
					this.money = ReadInt(tmp_);
					break;
				case "ingot":
					this.ingot = ReadInt(tmp_);
					break;
				case "exp":
					this.exp = ReadInt(tmp_);
					break;
				case "rewarditem":
					this.rewarditem = ReadObject<RewardItem>(tmp_, "xml.cfg.task.RewardItem");
					break;
				case "titleid":
					this.titleid = ReadInt(tmp_);
					break;
				case "deletetitle":
					this.deletetitle = ReadBool(tmp_);
					break;
				case "taskid":
					this.taskid = ReadInt(tmp_);
					break;
				case "transfertolocation":
					this.transfertolocation = ReadObject<LocationPointData>(tmp_, "xml.cfg.task.LocationPointData");
					break;
				case "refreshtasklibrary":
					this.refreshtasklibrary = ReadBool(tmp_);
					break;
				case "prestigetype":
					this.prestigetype = ReadInt(tmp_);
					break;
				case "prestige":
					this.prestige = ReadInt(tmp_);
					break;
				case "broadcasttype":
					this.broadcasttype = ReadInt(tmp_);
					break;
				case "broadcastcontent":
					this.broadcastcontent = ReadString(tmp_);
					break;
				case "monstercontroller":
					GetChilds(tmp_).ForEach(_3 => this.monstercontroller.Add(ReadObject<MonsterController>(_3, "xml.cfg.task.MonsterController")));
					break;
				case "factionexp":
					this.factionexp = ReadInt(tmp_);
					break;
				case "rewardskill":
					GetChilds(tmp_).ForEach(_3 => this.rewardskill.Add(ReadObject<SkillInfo>(_3, "xml.cfg.task.SkillInfo")));
					break;
				case "professionrewarditem":
					GetChilds(tmp_).ForEach(_3 => this.professionrewarditem.Add(ReadObject<ItemInfo>(_3, "xml.cfg.task.ItemInfo")));
					break;
				}
			}
		}
	}
}
