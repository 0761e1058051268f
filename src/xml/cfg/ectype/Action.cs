/*
 * Defines the XML-backed records of the ectype namespace: actions, an area base and stage
 * settings. Action is the abstract base of AddDescription, AlertRange and AlterGuide, each of
 * which writes and reads the base actionid and isglobal before its own fields. The remaining
 * classes are standalone records that nest others through ReadObject with a fully qualified type
 * name. Their list fields are readonly lists that Read fills by appending one element per child of
 * the list node.
 */
using System.Collections.Generic;
using xml.cfg.commoneffect;
using xml.cfg.cmd;

namespace xml.cfg.ectype 
{
	// @section:副本中动作 
	public abstract class Action : XmlMarshaller {
        // @@ectype_action_impact_actionid:actionid:动作ID 
        // @@ectype_action_impact_isglobal:isglobal:是否全局影响 true:全局影响,false:玩家个人自己影响 
        public int actionid;
        public bool isglobal;

		protected Action() {
		}

		/// <summary>
		/// Subclasses call this first, so actionid and isglobal always lead each concrete action's
		/// elements.
		/// </summary>
		override public void Write(System.IO.TextWriter _1) {
			XmlMarshaller.Write(_1, "actionid", this.actionid);
			XmlMarshaller.Write(_1, "isglobal", this.isglobal);
		}

		/// <summary>
		/// Concrete actions call this and then loop over the same children themselves; each loop
		/// assigns only the names it has cases for.
		/// </summary>
		override public void Read(System.Xml.XmlNode _1) {
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "actionid" : 
					this.actionid=XmlMarshaller.ReadInt(_2);
					break;
					case "isglobal" : 
					this.isglobal=XmlMarshaller.ReadBool(_2);
					break;

				}
			}
		}
	}

	// @ectype:和策划那边定的  关卡UIFrame的description 段落 
	public class AddDescription : xml.cfg.ectype.Action {
        // @@ectype_description_content:content:描述段落内容 
        public string content = string.Empty;

		override public void Write(System.IO.TextWriter _1) {
			base.Write(_1);
			XmlMarshaller.Write(_1, "content", this.content);
		}

		override public void Read(System.Xml.XmlNode _1) {
			base.Read(_1);
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "content" : 
					this.content=XmlMarshaller.ReadString(_2);
					break;

				}
			}
		}
	}

	// @entry:写入一个警戒范围内的敌人到警戒范围 用欧几里-得算法则判断怪物的位置 
	public class AlertRange : xml.cfg.ectype.Action {
        // @@section_alertrange_id:id:警戒范围ID 
        // @@section_alertrange_range:range:警戒范围 
        public int id;
        public float range;

		/// <summary>
		/// id is an int and range a float; no check keeps range positive, so a zero or negative
		/// range is written and read back as given.
		/// </summary>
		override public void Write(System.IO.TextWriter _1) {
			base.Write(_1);
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "range", this.range);
		}

		override public void Read(System.Xml.XmlNode _1) {
			base.Read(_1);
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "id" : 
					this.id=XmlMarshaller.ReadInt(_2);
					break;
					case "range" : 
					this.range=XmlMarshaller.ReadFloat(_2);
					break;

				}
			}
		}
	}

	// @ectype:改变引导界面  注：1.配进副本后，该副本中的其他引导对话配置将失效 2.退出此副本后需重新配置其他引导对话 
	public class AlterGuide : xml.cfg.ectype.Action {
        // @@comment_content:content:引导内容 
        public string content = string.Empty;
        // @@comment_guideparams:guideparams:引导类型 
        public readonly List<int> guideparams=new List<int>();

		override public void Write(System.IO.TextWriter _1) {
			base.Write(_1);
			XmlMarshaller.Write(_1, "content", this.content);
			// The whole list goes under a single guideparams element, and Read expects that shape:
			// one child per value under that element.
			XmlMarshaller.Write<int>(_1, "guideparams", this.guideparams);
		}

		override public void Read(System.Xml.XmlNode _1) {
			base.Read(_1);
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "content" : 
					this.content=XmlMarshaller.ReadString(_2);
					break;
					// Values are appended, since the readonly field lets only its contents change.
					// Example: a guideparams node with children 3 and 5 leaves [3, 5] on a new
					// instance, but reading the same node into that instance again gives [3, 5, 3,
					// 5].
					case "guideparams" : 
					XmlMarshaller.GetChilds(_2).ForEach((_3)=>{
						this.guideparams.Add(XmlMarshaller.ReadInt(_3));
					});
					break;

				}
			}
		}
	}

	// @section:系欧几里-德区域 
	public abstract class Area : XmlMarshaller {

		protected Area() {
		}

		/// <summary>
		/// Area declares no fields, so Write emits nothing and Read walks the children without
		/// matching any.
		/// </summary>
		override public void Write(System.IO.TextWriter _1) {
		}

		override public void Read(System.Xml.XmlNode _1) {
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {

				}
			}
		}
	}

	// @ectype:竞技场副本配置 
	public class ArenaEctype : XmlMarshaller {
        // @@comment_id:id:副本ID 
        // @section:主区域ID 
        // @section:保护区域ID 
        // @section:玩家出生点位置 
        // @section:电脑出生点位置 
        public int id;
        public int mainregionid;
        public int airwallregionid;
        public xml.cfg.map.Vector2 playerbornposition;
        public xml.cfg.map.Vector2 aibornposition;
        // @@comment_countdown:countdown:倒计时 
        public int countdown;

		/// <summary>
		/// playerbornposition and aibornposition have no initializer and are only set when their
		/// element is read, so either can be null when written.
		/// </summary>
		override public void Write(System.IO.TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "mainregionid", this.mainregionid);
			XmlMarshaller.Write(_1, "airwallregionid", this.airwallregionid);
			XmlMarshaller.Write(_1, "playerbornposition", this.playerbornposition);
			XmlMarshaller.Write(_1, "aibornposition", this.aibornposition);
			XmlMarshaller.Write(_1, "countdown", this.countdown);
		}

		override public void Read(System.Xml.XmlNode _1) {
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "id" : 
					this.id=XmlMarshaller.ReadInt(_2);
					break;
					case "mainregionid" : 
					this.mainregionid=XmlMarshaller.ReadInt(_2);
					break;
					case "airwallregionid" : 
					this.airwallregionid=XmlMarshaller.ReadInt(_2);
					break;
					case "playerbornposition" : 
					// ReadObject receives the fully qualified type name as a string alongside the
					// node; that string has to be kept in step with the field's type if either is
					// renamed.
					this.playerbornposition=XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					break;
					case "aibornposition" : 
					this.aibornposition=XmlMarshaller.ReadObject<xml.cfg.map.Vector2>(_2, "xml.cfg.map.Vector2");
					break;
					case "countdown" : 
					this.countdown=XmlMarshaller.ReadInt(_2);
					break;

				}
			}
		}
	}

	// @ectype:攻城副本总配置中 每个关卡的配置 
	public class AttackCity : XmlMarshaller {
        // @@attackcitycfg_id:id:攻城战ID  
        // @@attackcitycfg_bgpic:bgpic:活动背景图 
        // @cmd:minlevel:玩家等级要求 
        // @@attackcitycfg_signuptime:signuptime: 报名时间(开始时间) 
        // @@attackcitycfg_opentime:opentime:活动开始时间 
        // @@attackcitycfg_endtime:endtime:活动结束时间 
        // @@attackcitycfg_sections:sections:副本分段 
        public int id;
        public readonly List<AttackCityLevelSection> sections=new List<AttackCityLevelSection>();
        public string bgpic = string.Empty;
        public xml.cfg.cmd.condition.MinLevel requirelevel;
        public xml.cfg.common.WeekTime signuptime;
        public xml.cfg.common.WeekTime opentime;
        public xml.cfg.common.WeekTime endtime;

		/// <summary>
		/// sections is written last even though it is declared second; Read matches by name, so the
		/// order of children in the XML does not matter.
		/// </summary>
		override public void Write(System.IO.TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "bgpic", this.bgpic);
			XmlMarshaller.Write(_1, "requirelevel", this.requirelevel);
			XmlMarshaller.Write(_1, "signuptime", this.signuptime);
			XmlMarshaller.Write(_1, "opentime", this.opentime);
			XmlMarshaller.Write(_1, "endtime", this.endtime);
			XmlMarshaller.Write<AttackCityLevelSection>(_1, "sections", this.sections);
		}

		override public void Read(System.Xml.XmlNode _1) {
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "id" : 
					this.id=XmlMarshaller.ReadInt(_2);
					break;
					case "bgpic" : 
					this.bgpic=XmlMarshaller.ReadString(_2);
					break;
					case "requirelevel" : 
					this.requirelevel=XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinLevel>(_2, "xml.cfg.cmd.condition.MinLevel");
					break;
					case "signuptime" : 
					this.signuptime=XmlMarshaller.ReadObject<xml.cfg.common.WeekTime>(_2, "xml.cfg.common.WeekTime");
					break;
					case "opentime" : 
					this.opentime=XmlMarshaller.ReadObject<xml.cfg.common.WeekTime>(_2, "xml.cfg.common.WeekTime");
					break;
					case "endtime" : 
					this.endtime=XmlMarshaller.ReadObject<xml.cfg.common.WeekTime>(_2, "xml.cfg.common.WeekTime");
					break;
					case "sections" : 
					// Each child of the sections node becomes one AttackCityLevelSection; an empty
					// sections node adds nothing, and repeated reads append rather than replace.
					XmlMarshaller.GetChilds(_2).ForEach((_3)=>{
						this.sections.Add(XmlMarshaller.ReadObject<AttackCityLevelSection>(_3, "xml.cfg.ectype.AttackCityLevelSection"));
					});
					break;

				}
			}
		}
	}

	// @ectype:玩家等级区间限制 
	public class AttackCityLevelSection : XmlMarshaller {
        // @@attackcityinfo_minlevel:minlevel:最小等级 
        // @@attackcityinfo_maxlevel:maxlevel:最大等级 
        // @@attackcityinfo_groupnum:groupnum:当前区间刷怪组 
        // @@attackcityinfo_mainregionid:mainregionid:区域ID 
        // @@attackcityinfo_showbonusid:showbonusid:本关展示物品列表ID（部分展示） 
        // @@attackcityinfo_monsterinfo:monsterinfo:怪物组配置信息 
        public readonly List<int> showbonusid=new List<int>();
        public readonly List<AttackCityRefMonster> monsterinfo=new List<AttackCityRefMonster>();
        public int groupnum;
        public int mainregionid;
        public xml.cfg.cmd.condition.MinMaxLevel requirelevel;

		/// <summary>
		/// requirelevel here is a MinMaxLevel, while in AttackCity it is a MinLevel, so the same
		/// element name carries a different record type depending on the enclosing class.
		/// </summary>
		override public void Write(System.IO.TextWriter _1) {
			XmlMarshaller.Write(_1, "requirelevel", this.requirelevel);
			XmlMarshaller.Write(_1, "groupnum", this.groupnum);
			XmlMarshaller.Write(_1, "mainregionid", this.mainregionid);
			XmlMarshaller.Write<int>(_1, "showbonusid", this.showbonusid);
			XmlMarshaller.Write<AttackCityRefMonster>(_1, "monsterinfo", this.monsterinfo);
		}

		override public void Read(System.Xml.XmlNode _1) {
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "requirelevel" : 
					this.requirelevel=XmlMarshaller.ReadObject<xml.cfg.cmd.condition.MinMaxLevel>(_2, "xml.cfg.cmd.condition.MinMaxLevel");
					break;
					case "groupnum" : 
					this.groupnum=XmlMarshaller.ReadInt(_2);
					break;
					case "mainregionid" : 
					this.mainregionid=XmlMarshaller.ReadInt(_2);
					break;
					case "showbonusid" : 
					// showbonusid takes one int per child, and monsterinfo takes one
					// AttackCityRefMonster per child; both append to their readonly lists.
					XmlMarshaller.GetChilds(_2).ForEach((_3)=>{
						this.showbonusid.Add(XmlMarshaller.ReadInt(_3));
					});
					break;
					case "monsterinfo" : 
					XmlMarshaller.GetChilds(_2).ForEach((_3)=>{
						this.monsterinfo.Add(XmlMarshaller.ReadObject<AttackCityRefMonster>(_3, "xml.cfg.ectype.AttackCityRefMonster"));
					});
					break;

				}
			}
		}
	}

	// @section:攻城兵营怪物配置 
	public class AttackCityMonsterInfo : XmlMarshaller {
        // @section:本组刷怪ID 
        // @section:本组刷怪点 
        public int id;
        public int monsternum;

		/// <summary>
		/// A flat pair of ints with the usual name-matched Read; a node missing monsternum leaves
		/// it at 0 on a new instance.
		/// </summary>
		override public void Write(System.IO.TextWriter _1) {
			XmlMarshaller.Write(_1, "id", this.id);
			XmlMarshaller.Write(_1, "monsternum", this.monsternum);
		}

		override public void Read(System.Xml.XmlNode _1) {
			foreach(System.Xml.XmlNode _2 in XmlMarshaller.GetChilds(_1)) {
				switch(_2.Name) {
					case "id" : 
					this.id=XmlMarshaller.ReadInt(_2);
					break;
					case "monsternum" : 
					this.monsternum=XmlMarshaller.ReadInt(_2);
					break;

				}
			}
		}
	}

}
