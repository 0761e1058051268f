/*
 * Declares the XML-backed records for ectype configuration: actions, trigger conditions, areas,
 * rewards, monster refreshes, and the daily and tower ectype tables. Each class pairs Write, which
 * emits its fields to a TextWriter in a fixed order through inherited XmlMarshaller helpers, with
 * Read, which walks the child nodes of an XmlNode and assigns the field whose element name matches
 * a switch case. Subclasses of Action, ExeCondition, Area and Rune call the base method first, so
 * inherited fields precede their own on output, and the base Read sees the same children on input.
 * Case ties the polymorphic parts together by building its conditions and action with
 * ReadDynamicObject. Some Write methods check string fields against Enums sets and throw on an
 * unknown value; Read checks none of them.
 */
namespace xml.cfg.ectype
{
	// 远程怪物刷新	
	public class AttackCityRefMonster : XmlMarshaller
	{
		public int reftime = 0;
		public string refmsg = string.Empty;
		/// <summary>
		/// The field is readonly, so Read appends to the existing list instead of replacing it.
		/// Reading twice into the same instance leaves the entries from both passes in the list.
		/// </summary>
		public readonly System.Collections.Generic.List<MonsterRefInfo> mosterrefinfo =
			new System.Collections.Generic.List<MonsterRefInfo>();
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "reftime", reftime);
			Write(textWriter, "refmsg", refmsg);
			Write<MonsterRefInfo>(textWriter, "mosterrefinfo", mosterrefinfo);
		}

		/// <summary>
		/// Child elements whose names are not in the switch are skipped. A field whose element is
		/// absent keeps its initializer value. If a scalar element repeats, the last one wins,
		/// while repeated list elements keep adding entries.
		/// </summary>
		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "reftime":
					this.reftime = ReadInt(childNode);
					break;
				case "refmsg":
					this.refmsg = ReadString(childNode);
					break;
				case "mosterrefinfo":
					// Each child of the mosterrefinfo node becomes one MonsterRefInfo, built by
					// ReadObject from the full type name and appended in document order. An empty
					// node leaves the list empty.
					GetChilds(childNode).ForEach ((_c) => {
						mosterrefinfo.Add(ReadObject<MonsterRefInfo>(_c, "xml.cfg.ectype.MonsterRefInfo"));
					});
					break;
				}
			}
		}
	}

	// 大乱斗奖励结构	
	public class BossBattleAward : XmlMarshaller
	{
		public int id = 0;
		public int minlevel = 0;
		public int maxlevel = 0;
		/// <summary>
		/// This field stays null unless a winaward element is read, and loseaward behaves the same
		/// way. What Write then emits for a null value is up to the inherited helper.
		/// </summary>
		public xml.cfg.cmd.action.MultiBonus winaward = null;
		public xml.cfg.cmd.action.MultiBonus loseaward = null;
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "id", id);
			Write(textWriter, "minlevel", minlevel);
			Write(textWriter, "maxlevel", maxlevel);
			Write(textWriter, "winaward", winaward);
			Write(textWriter, "loseaward", loseaward);
		}

		/// <summary>
		/// minlevel and maxlevel are stored exactly as read. Nothing checks that minlevel is no
		/// greater than maxlevel.
		/// </summary>
		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "minlevel":
					this.minlevel = ReadInt(childNode);
					break;
				case "maxlevel":
					this.maxlevel = ReadInt(childNode);
					break;
				case "winaward":
				winaward = ReadObject <xml.cfg.cmd.action.MultiBonus> (childNode, "xml.cfg.cmd.action.MultiBonus");
					break;
				case "loseaward":
				loseaward = ReadObject <xml.cfg.cmd.action.MultiBonus> (childNode, "xml.cfg.cmd.action.MultiBonus");
					break;
				}
			}
		}
	}

	// 副本动作	
	public class Broadcast : XmlMarshaller
	{
		public string broadcastdec = string.Empty;
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "broadcastdec", broadcastdec);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "broadcastdec":
					this.broadcastdec = ReadString(childNode);
					break;
				}
			}
		}
	}

	// buff	
	public class Buff : XmlMarshaller
	{
		public int buffid = 0;
		/// <summary>
		/// The default is the literal string "NULL". Write accepts it only if Enums.TargetType
		/// contains that string.
		/// </summary>
		public string target = "NULL";
		public readonly System.Collections.Generic.List<int> price =
			new System.Collections.Generic.List<int>();
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "buffid", buffid);
			Write(textWriter, "target", target);
			// The check runs after target has been written, so when it throws, the writer already
			// holds buffid and target but not price. Read does no such check, so an unknown target
			// loads without error and only fails here.
			if(!Enums.TargetType.Contains(target))
			{
				throw new System.Exception("TargetType.target=" + target + " isn't valid enum value");
			}
			Write<int>(textWriter, "price", price);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "buffid":
					this.buffid = ReadInt(childNode);
					break;
				case "target":
					this.target = ReadString(childNode);
					break;
				case "price":
					// Every child of the price node is parsed as an int and appended in order. For
					// example, two children holding 10 and 20 give price = [10, 20].
					GetChilds(childNode).ForEach ((_c) => {
						price.Add(ReadInt(_c));
					});
					break;
				}
			}
		}
	}

	// buff卷轴	
	public class BuffRune : Rune
	{
		public int buffid = 0;
		public override void Write(System.IO.TextWriter textWriter)
		{
			// base.Write runs first, so the inherited Rune fields come before buffid in the
			// output.
			base.Write(textWriter);
			Write(textWriter, "buffid", buffid);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			// The base Read walks the same child nodes before this loop. Each pass picks out only
			// the names it handles and ignores the rest, so buffid is read here and nowhere else.
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "buffid":
					this.buffid = ReadInt(childNode);
					break;
				}
			}
		}
	}

	// 召唤矿工	
	public class CallMineral : Action
	{
		public int id = 0;
		public int time = 0;
		/// <summary>
		/// This position is two-dimensional, unlike the Vector3 used by CallSpecialEffect. It stays
		/// null until a position element is read.
		/// </summary>
		public xml.cfg.map.Vector2 position = null;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
			Write(textWriter, "time", time);
			Write(textWriter, "position", position);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "time":
					this.time = ReadInt(childNode);
					break;
				case "position":
				position = ReadObject <xml.cfg.map.Vector2> (childNode, "xml.cfg.map.Vector2");
					break;
				}
			}
		}
	}

	// 召唤怪物	
	public class CallMonster : Action
	{
		public int id = 0;
		/// <summary>
		/// This field stays null when the node has no position child. Write passes it to the helper
		/// whatever its value.
		/// </summary>
		public xml.cfg.map.Vector2 position = null;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
			Write(textWriter, "position", position);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "position":
				position = ReadObject <xml.cfg.map.Vector2> (childNode, "xml.cfg.map.Vector2");
					break;
				}
			}
		}
	}

	// 召唤特效	
	public class CallSpecialEffect : Action
	{
		public int id = 0;
		public int time = 0;
		/// <summary>
		/// The Vector3 type name passed to ReadObject must match this field's type. Changing one
		/// without the other would make the read result mismatch the field.
		/// </summary>
		public xml.cfg.map.Vector3 position = null;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
			Write(textWriter, "time", time);
			Write(textWriter, "position", position);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "time":
					this.time = ReadInt(childNode);
					break;
				case "position":
				position = ReadObject <xml.cfg.map.Vector3> (childNode, "xml.cfg.map.Vector3");
					break;
				}
			}
		}
	}

	/// <summary>
	/// Pairs a list of execution conditions with one action. Both are built through
	/// ReadDynamicObject with only the xml.cfg.ectype namespace, so the stored objects can be any
	/// subclass that call resolves, such as CheckVariator or CallMonster.
	/// </summary>
	public class Case : XmlMarshaller
	{
		public readonly System.Collections.Generic.List<ExeCondition> conditions =
			new System.Collections.Generic.List<ExeCondition>();
		public Action action = null;
		public override void Write(System.IO.TextWriter textWriter)
		{
			// Conditions are written before the action, under the same element names that Read
			// looks for.
			Write<ExeCondition>(textWriter, "conditions", conditions);
			Write(textWriter, "action", action);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "conditions":
					GetChilds(childNode).ForEach ((_c) => {
						// Only the namespace is passed here, not a full type name, so
						// ReadDynamicObject decides which ExeCondition subclass to build for each
						// child. ReadObject calls elsewhere fix the type themselves.
						conditions.Add(ReadDynamicObject<xml.cfg.ectype.ExeCondition>(_c, "xml.cfg.ectype"));
					});
					break;
				case "action":
				// Only one action is kept, so a second action element replaces the first.
				action = ReadDynamicObject <xml.cfg.ectype.Action> (childNode, "xml.cfg.ectype");
					break;
				}
			}
		}
	}

	public class Chapter : XmlMarshaller
	{
		public int chapterid = 0;
		public string chaptername = string.Empty;
		public string introduction = string.Empty;
		public readonly System.Collections.Generic.List<ChapterAward> bonus =
			new System.Collections.Generic.List<ChapterAward>();
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "chapterid", chapterid);
			Write(textWriter, "chaptername", chaptername);
			Write(textWriter, "introduction", introduction);
			Write<ChapterAward>(textWriter, "bonus", bonus);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "chapterid":
					this.chapterid = ReadInt(childNode);
					break;
				case "chaptername":
					this.chaptername = ReadString(childNode);
					break;
				case "introduction":
					this.introduction = ReadString(childNode);
					break;
				case "bonus":
					GetChilds(childNode).ForEach ((_c) => {
						// Awards keep document order. Read does not sort them by requirestar or
						// check their awardid values for duplicates.
						bonus.Add(ReadObject<ChapterAward>(_c, "xml.cfg.ectype.ChapterAward"));
					});
					break;
				}
			}
		}
	}

	// 章节得奖条件	
	public class ChapterAward : XmlMarshaller
	{
		public int awardid = 0;
		public int requirestar = 0;
		/// <summary>
		/// The award is a MultiBonus from the cmd.action namespace, read with its full type name.
		/// It stays null if the award element is missing.
		/// </summary>
		public xml.cfg.cmd.action.MultiBonus award = null;
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "awardid", awardid);
			Write(textWriter, "requirestar", requirestar);
			Write(textWriter, "award", award);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "awardid":
					this.awardid = ReadInt(childNode);
					break;
				case "requirestar":
					this.requirestar = ReadInt(childNode);
					break;
				case "award":
				award = ReadObject <xml.cfg.cmd.action.MultiBonus> (childNode, "xml.cfg.cmd.action.MultiBonus");
					break;
				}
			}
		}
	}

	// 切换角色动作	
	public class CharacterAction : Action
	{
		public int id = 0;
		/// <summary>
		/// This is a free string: Write emits it without checking it against any Enums set. The
		/// playtype and actortype ints are not checked either.
		/// </summary>
		public string action = string.Empty;
		public int playtype = 0;
		public int actortype = 0;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
			Write(textWriter, "action", action);
			Write(textWriter, "playtype", playtype);
			Write(textWriter, "actortype", actortype);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "action":
					this.action = ReadString(childNode);
					break;
				case "playtype":
					this.playtype = ReadInt(childNode);
					break;
				case "actortype":
					this.actortype = ReadInt(childNode);
					break;
				}
			}
		}
	}

	// 检查环境变量条件	
	public class CheckVariator : ExeCondition
	{
		public string name = "NULL";
		public string op = "NULL";
		public int value = 0;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "name", name);
			// name is validated against Enums.EctypeEnviroment right after it is written. If the
			// check throws, op and value are never emitted.
			if(!Enums.EctypeEnviroment.Contains(name))
			{
				throw new System.Exception("EctypeEnviroment.name=" + name + " isn't valid enum value");
			}
			Write(textWriter, "op", op);
			// op goes through the same write-then-check pattern against Enums.CompareOperator.
			// With a valid name but an unknown op, the writer already holds name and op when the
			// exception is raised.
			if(!Enums.CompareOperator.Contains(op))
			{
				throw new System.Exception("CompareOperator.op=" + op + " isn't valid enum value");
			}
			Write(textWriter, "value", value);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "name":
					this.name = ReadString(childNode);
					break;
				case "op":
					this.op = ReadString(childNode);
					break;
				case "value":
					// value is an int here, whereas DamageValue stores its value as a string.
					this.value = ReadInt(childNode);
					break;
				}
			}
		}
	}

	public class CircularArea : Area
	{
		public xml.cfg.map.Vector2 position = null;
		/// <summary>
		/// radius keeps 0.0f if the radius element is missing. It is parsed with ReadFloat, not
		/// ReadInt.
		/// </summary>
		public float radius = 0.0f;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "position", position);
			Write(textWriter, "radius", radius);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "position":
				position = ReadObject <xml.cfg.map.Vector2> (childNode, "xml.cfg.map.Vector2");
					break;
				case "radius":
					this.radius = ReadFloat(childNode);
					break;
				}
			}
		}
	}

	/// <summary>
	/// This action holds only an id and a time, both read with ReadInt and written after the base
	/// Action fields.
	/// </summary>
	public class CirculateTimer : Action
	{
		public int id = 0;
		public int time = 0;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
			Write(textWriter, "time", time);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "time":
					this.time = ReadInt(childNode);
					break;
				}
			}
		}
	}

	// 爬塔副本表	
	public class ClimbTowerEctype : XmlMarshaller
	{
		public int id = 0;
		public int baseid = 0;
		public xml.cfg.map.Vector2 baseposition = null;
		public int mainregionid = 0;
		public int revivetime = 0;
		public xml.cfg.cmd.condition.DayLimit dailylimit = null;
		public readonly System.Collections.Generic.List<Buff> buffs =
			new System.Collections.Generic.List<Buff>();
		public readonly System.Collections.Generic.List<FloorInfo> floors =
			new System.Collections.Generic.List<FloorInfo>();
		/// <summary>
		/// These compile-time constants belong to the type rather than to an instance, so Write
		/// never emits them and Read never sets them.
		/// </summary>
		public const int OFFSET_FLOOR_FROM_MAX_FLOOR = 10;
		public const int OFFLINE_BONUS_MAILID = 11;
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "id", id);
			Write(textWriter, "baseid", baseid);
			Write(textWriter, "baseposition", baseposition);
			Write(textWriter, "mainregionid", mainregionid);
			Write(textWriter, "revivetime", revivetime);
			Write(textWriter, "dailylimit", dailylimit);
			Write<Buff>(textWriter, "buffs", buffs);
			Write<FloorInfo>(textWriter, "floors", floors);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "baseid":
					this.baseid = ReadInt(childNode);
					break;
				case "baseposition":
				baseposition = ReadObject <xml.cfg.map.Vector2>(childNode, "xml.cfg.map.Vector2");
					break;
				case "mainregionid":
					this.mainregionid = ReadInt(childNode);
					break;
				case "revivetime":
					this.revivetime = ReadInt(childNode);
					break;
				case "dailylimit":
				// dailylimit is a DayLimit from the cmd.condition namespace and stays null without
				// its element.
				dailylimit = ReadObject <xml.cfg.cmd.condition.DayLimit>(childNode, "xml.cfg.cmd.condition.DayLimit");
					break;
				case "buffs":
					GetChilds(childNode).ForEach ((_c) => {
						buffs.Add(ReadObject<Buff>(_c, "xml.cfg.ectype.Buff"));
					});
					break;
				case "floors":
					GetChilds(childNode).ForEach ((_c) => {
						// Floors are appended in document order. Their position in the list is the
						// only ordering this class keeps.
						floors.Add(ReadObject<FloorInfo>(_c, "xml.cfg.ectype.FloorInfo"));
					});
					break;
				}
			}
		}
	}

	// 采矿动作表	
	public class CollectMineral : Action
	{
		public readonly System.Collections.Generic.List<MissionCollectMineral> missions =
			new System.Collections.Generic.List<MissionCollectMineral>();
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write<MissionCollectMineral>(textWriter, "missions", missions);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "missions":
					GetChilds(childNode).ForEach ((_c) => {
						// Each child of missions becomes a MissionCollectMineral built by
						// ReadObject. A missing missions element leaves the list empty rather than
						// null.
						missions.Add(ReadObject<MissionCollectMineral>(_c, "xml.cfg.ectype.MissionCollectMineral"));
					});
					break;
				}
			}
		}
	}

	// 计时器条件	
	public class ConditionTimer : ExeCondition
	{
		public int id = 0;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					// Read keeps only an id alongside what base.Read consumed. Any other child
					// name is ignored by both passes unless the base handles it.
					this.id = ReadInt(childNode);
					break;
				}
			}
		}
	}

	// 控制器条件	
	public class Controller : ExeCondition
	{
		public int id = 0;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				}
			}
		}
	}

	// 控制器操作	
	public class ControllerOperation : Action
	{
		public int id = 0;
		public bool isopen = false;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
			Write(textWriter, "isopen", isopen);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "isopen":
					// isopen is parsed with ReadBool and keeps false when the element is absent.
					this.isopen = ReadBool(childNode);
					break;
				}
			}
		}
	}

	public class CurveArea : Area
	{
		public int curveid = 0;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "curveid", curveid);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "curveid":
					// This area is identified only by curveid. The curve itself is not part of
					// this record.
					this.curveid = ReadInt(childNode);
					break;
				}
			}
		}
	}

	// 日常副本表	
	public class DailyEctype : XmlMarshaller
	{
		public int id = 0;
		public xml.cfg.cmd.condition.TiLi costtili = null;
		public string ectypetype = "NULL";
		public string strotyname = string.Empty;
		public string introduction = string.Empty;
		public string decs = string.Empty;
		public string bankgroundpic = string.Empty;
		public readonly System.Collections.Generic.List<int> showbonusid =
			new System.Collections.Generic.List<int>();
		public int mainregionid = 0;
		public xml.cfg.cmd.condition.MinLevel openlevel = null;
		public int battlepower = 0;
		public int doublebonustime = 0;
		public xml.cfg.cmd.action.RandomBonus ectyperandomdrop = null;
		public int monsterreftime = 0;
		public readonly System.Collections.Generic.List<MonsterInfo> monsters =
			new System.Collections.Generic.List<MonsterInfo>();
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "id", id);
			Write(textWriter, "costtili", costtili);
			Write(textWriter, "ectypetype", ectypetype);
			// Validation comes after ectypetype is written and before the remaining fields. On
			// failure, the writer already holds id, costtili and ectypetype.
			if(!Enums.EctypeType.Contains(ectypetype))
			{
				throw new System.Exception("EctypeType.ectypetype=" + ectypetype + " isn't valid enum value");
			}
			Write(textWriter, "strotyname", strotyname);
			Write(textWriter, "introduction", introduction);
			Write(textWriter, "decs", decs);
			Write(textWriter, "bankgroundpic", bankgroundpic);
			// showbonusid is written as a list of ints, the same shape Read rebuilds by appending
			// each child's int value.
			Write<int>(textWriter, "showbonusid", showbonusid);
			Write(textWriter, "mainregionid", mainregionid);
			Write(textWriter, "openlevel", openlevel);
			Write(textWriter, "battlepower", battlepower);
			Write(textWriter, "doublebonustime", doublebonustime);
			Write(textWriter, "ectyperandomdrop", ectyperandomdrop);
			Write(textWriter, "monsterreftime", monsterreftime);
			Write<MonsterInfo>(textWriter, "monsters", monsters);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				// Fields are matched by element name, so the XML may list them in any order, not
				// just the order Write uses.
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "costtili":
				costtili = ReadObject <xml.cfg.cmd.condition.TiLi>(childNode, "xml.cfg.cmd.condition.TiLi");
					break;
				case "ectypetype":
					this.ectypetype = ReadString(childNode);
					break;
				case "strotyname":
					this.strotyname = ReadString(childNode);
					break;
				case "introduction":
					this.introduction = ReadString(childNode);
					break;
				case "decs":
					this.decs = ReadString(childNode);
					break;
				case "bankgroundpic":
					this.bankgroundpic = ReadString(childNode);
					break;
				case "showbonusid":
					GetChilds(childNode).ForEach ((_c) => {
						showbonusid.Add(ReadInt(_c));
					});
					break;
				case "mainregionid":
					this.mainregionid = ReadInt(childNode);
					break;
				case "openlevel":
				openlevel = ReadObject <xml.cfg.cmd.condition.MinLevel>(childNode, "xml.cfg.cmd.condition.MinLevel");
					break;
				case "battlepower":
					this.battlepower = ReadInt(childNode);
					break;
				case "doublebonustime":
					this.doublebonustime = ReadInt(childNode);
					break;
				case "ectyperandomdrop":
				ectyperandomdrop = ReadObject <xml.cfg.cmd.action.RandomBonus>(childNode, "xml.cfg.cmd.action.RandomBonus");
					break;
				case "monsterreftime":
					this.monsterreftime = ReadInt(childNode);
					break;
				case "monsters":
					GetChilds(childNode).ForEach ((_c) => {
						// Monsters are appended as MonsterInfo objects in document order, so
						// calling Read again on this instance duplicates them.
						monsters.Add(ReadObject<MonsterInfo>(_c, "xml.cfg.ectype.MonsterInfo"));
					});
					break;
				}
			}
		}
	}

	// 日常副本信息表(如购买次数，复活花费)	
	public class DailyEctypeInfo : XmlMarshaller
	{
		public xml.cfg.cmd.condition.VipLimits viptimes = null;
		public ReviveCost revivecost = null;
		public ResetOpenCount resetopencountcost = null;
		public override void Write(System.IO.TextWriter textWriter)
		{
			Write(textWriter, "viptimes", viptimes);
			Write(textWriter, "revivecost", revivecost);
			// All three fields are nested objects that stay null unless their elements appear.
			// revivecost and resetopencountcost use types from this namespace, while viptimes
			// comes from cmd.condition.
			Write(textWriter, "resetopencountcost", resetopencountcost);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "viptimes":
				viptimes = ReadObject <xml.cfg.cmd.condition.VipLimits>(childNode, "xml.cfg.cmd.condition.VipLimits");
					break;
				case "revivecost":
				revivecost = ReadObject <ReviveCost>(childNode, "xml.cfg.ectype.ReviveCost");
					break;
				case "resetopencountcost":
				resetopencountcost = ReadObject <ResetOpenCount>(childNode, "xml.cfg.ectype.ResetOpenCount");
					break;
				}
			}
		}
	}

	// 受到伤害条件	
	public class DamageValue : ExeCondition
	{
		public int id = 0;
		/// <summary>
		/// Unlike CheckVariator, op and value are both plain strings here, and Write passes them on
		/// without any Enums check.
		/// </summary>
		public string op = string.Empty;
		public string value = string.Empty;
		public override void Write(System.IO.TextWriter textWriter)
		{
			base.Write(textWriter);
			Write(textWriter, "id", id);
			Write(textWriter, "op", op);
			Write(textWriter, "value", value);
		}

		public override void Read(System.Xml.XmlNode xmlNode)
		{
			base.Read(xmlNode);
			foreach (System.Xml.XmlNode childNode in GetChilds(xmlNode))
			{
				switch(childNode.Name)
				{
				case "id":
					this.id = ReadInt(childNode);
					break;
				case "op":
					this.op = ReadString(childNode);
					break;
				case "value":
					this.value = ReadString(childNode);
					break;
				}
			}
		}
	}

}
