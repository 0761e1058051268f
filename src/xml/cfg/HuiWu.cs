/*
 * Configuration for a staged event: an entry level, week times for enrolment, two preselection
 * rounds and battle, per-round timing entries, rank-based awards and several bonus objects. Write
 * emits each field as a named element through the inherited Write overloads. Read walks the node's
 * children and dispatches on element name to ReadInt, ReadObject, or a per-child loop for the
 * lists. Because Read matches by name, the element order in the XML and the order Write uses need
 * not agree. The list fields are readonly and only appended to, so reading into an instance that
 * already holds entries adds to them.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using xml.cfg.common;

namespace xml.cfg
{
namespace huiwu
{
public class HuiWu:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public int               ectypeid;
	/// <summary>
	/// Read as a MinLevel condition object; stays null if no requirelevel element is present.
	/// </summary>
	public MinLevel          requirelevel;
	public int               areaid;
	/// <summary>
	/// 战斗超时，同一回合内，直接从玩法启动时间开始计算，单位秒，时间到的时候，当前未战斗的最低积分的选手直接淘汰
	/// </summary>
	public int               ectypetime;
	/// <summary>
	/// 第一次海选中，每组选出1xx名选手
	/// </summary>
	public int               preselect1num;
	/// <summary>
	/// 第二次海选中，每组选出已经报名的＊＊名专业资格选手
	/// </summary>
	public int               preselect2num;
	/// <summary>
	/// 第二次海选中，每组选出＊＊名有幸幸运资格选手中积分最高的专业资格选手　
	/// </summary>
	public int               preselect2priornum;
	/// <summary>
	/// 第二次海选中，每组选出＊＊名有幸运资格选手
	/// </summary>
	public int               preselect2luckynum;
	/// <summary>
	/// Seven WeekTime markers bound enrolment, the two preselection rounds and the battle start;
	/// each is read on its own, and this class does not relate an open time to its matching end.
	/// </summary>
	public WeekTime          enrollopen;
	public WeekTime          enrollend;
	public WeekTime          preselectopen1;
	public WeekTime          preselectend1;
	public WeekTime          preselectopen2;
	public WeekTime          preselectend2;
	public WeekTime          battleopen;
	/// <summary>
	/// Filled with one ReadInt per child of the specialranks element, kept in XML order.
	/// </summary>
	public readonly List<int> specialranks = new List<int>();
	public readonly List<int> specialpositions = new List<int>();
	/// <summary>
	/// One BattleTimeControler per child of the battletime element, in document order, so index
	/// positions follow the XML.
	/// </summary>
	public readonly List<BattleTimeControler> battletime = new List<BattleTimeControler>();
	public DayLimit          daiylyworshiptimes;
	/// <summary>
	/// Each rankAward pairs a rank number with a MultiBonus; entries keep XML order and are not
	/// sorted or grouped by rank here.
	/// </summary>
	public readonly List<rankAward> battleaward = new List<rankAward>();
	public RandomBonus       dailyworshipaward;
	public MultiBonus        guessaward;
	public MultiBonus        enrollaward;
	public MultiBonus        preselectaward;
	public int               continuitytimes;
	public MultiBonus        continuityaward;
	/// <summary>
	/// 海选1复活邮件成功ID
	/// </summary>
	public const int HUIWU_PRESELECTION1_SUCC_MAILID = 4;
	/// <summary>
	/// 海选1复活邮件失败ID
	/// </summary>
	public const int HUIWU_PRESELECTION1_FAIL_MAILID = 5;
	/// <summary>
	/// 海选2复活邮件成功ID
	/// </summary>
	public const int HUIWU_PRESELECTION2_SUCC_MAILID = 6;
	/// <summary>
	/// 海选2复活邮件失败ID
	/// </summary>
	public const int HUIWU_PRESELECTION2_FAIL_MAILID = 7;
	/// <summary>
	/// 淘汰邮件失败ID
	/// </summary>
	public const int HUIWU_BATTLE_FAIL_MAILID = 8;
	/// <summary>
	/// 冠军邮件ID
	/// </summary>
	public const int HUIWU_CHAMPION_MAILID = 9;
	/// <summary>
	/// 连任冠军邮件ID
	/// </summary>
	public const int HUIWU_CONTINUE_CHAMPION_MAILID = 10;
	/// <summary>
	/// 淘汰名次
	/// </summary>
	public const int ELIMINATE_RANK = 3088;
	/// <summary>
	/// 海选1淘汰名次
	/// </summary>
	public const int BAOSONG_RANK = 12;
	/// <summary>
	/// 晋级决赛人数
	/// </summary>
	public const int DIRECT_ELECTION = 4;
	/// <summary>
	/// 海选1广播终端
	/// </summary>
	public const int PRESELECT_BROCAST_TERMINAL = 4;
	/// <summary>
	/// 名人奖章ID(弃用)
	/// </summary>
	public const int CHAMPION_CTX_CELEBRITY = 1;
	/// <summary>
	/// 大师赛冠军称号ID(弃用)
	/// </summary>
	public const int CHAMPION_CTX_MAIN = 2;
	
	public HuiWu()
	{	
	}
	/// <summary>
	/// Emits fields in a fixed order that differs from the declaration order (specialranks and
	/// specialpositions come before the WeekTime fields); Read dispatches by name, so this order
	/// has no effect on reading back.
	/// </summary>
	public override void Write(TextWriter _w )
	{
		Write(_w, "ectypeid", ectypeid);
		Write(_w, "requirelevel", this.requirelevel);
		Write(_w, "areaid", areaid);
		Write(_w, "ectypetime", ectypetime);
		Write(_w, "preselect1num", preselect1num);
		Write(_w, "preselect2num", preselect2num);
		Write(_w, "preselect2priornum", preselect2priornum);
		Write(_w, "preselect2luckynum", preselect2luckynum);
		Write(_w, "specialranks", specialranks);
		Write(_w, "specialpositions", specialpositions);
		Write(_w, "enrollopen", this.enrollopen);
		Write(_w, "enrollend", this.enrollend);
		Write(_w, "preselectopen1", this.preselectopen1);
		Write(_w, "preselectend1", this.preselectend1);
		Write(_w, "preselectopen2", this.preselectopen2);
		Write(_w, "preselectend2", this.preselectend2);
		Write(_w, "battleopen", this.battleopen);
		Write(_w, "battletime", battletime);
		Write(_w, "daiylyworshiptimes", this.daiylyworshiptimes);
		Write(_w, "dailyworshipaward", this.dailyworshipaward);
		Write(_w, "guessaward", this.guessaward);
		Write(_w, "enrollaward", this.enrollaward);
		Write(_w, "preselectaward", this.preselectaward);
		Write(_w, "battleaward", battleaward);
		Write(_w, "continuitytimes", continuitytimes);
		Write(_w, "continuityaward", this.continuityaward);
	}
	
	public override void Read(XmlNode _node)
	{
		// Unknown element names fall through the switch and are ignored. A repeated scalar element
		// overwrites the earlier value, while a repeated list element appends more entries.
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("ectypeid"):
					ectypeid = ReadInt(_n);
				break;
				case ("requirelevel"):
					// The type-name string passed to ReadObject names the same type as the generic
					// argument; keep the two in step when changing either.
					requirelevel = ReadObject<MinLevel>(_n,"xml.cfg.cmd.condition.MinLevel");
				break;
				case ("areaid"):
					areaid = ReadInt(_n);
				break;
				case ("ectypetime"):
					ectypetime = ReadInt(_n);
				break;
				case ("preselect1num"):
					preselect1num = ReadInt(_n);
				break;
				case ("preselect2num"):
					preselect2num = ReadInt(_n);
				break;
				case ("preselect2priornum"):
					preselect2priornum = ReadInt(_n);
				break;
				case ("preselect2luckynum"):
					preselect2luckynum = ReadInt(_n);
				break;
				case ("specialranks"):
					// Each child of specialranks is parsed as one integer; an empty specialranks
					// element leaves the list empty, not null.
					GetChilds(_n).ForEach(_3=>{specialranks.Add(ReadInt(_3));});
				break;
				case ("specialpositions"):
					GetChilds(_n).ForEach(_3=>{specialpositions.Add(ReadInt(_3));});
				break;
				case ("enrollopen"):
					enrollopen = ReadObject<WeekTime>(_n,"xml.cfg.common.WeekTime");
				break;
				case ("enrollend"):
					enrollend = ReadObject<WeekTime>(_n,"xml.cfg.common.WeekTime");
				break;
				case ("preselectopen1"):
					preselectopen1 = ReadObject<WeekTime>(_n,"xml.cfg.common.WeekTime");
				break;
				case ("preselectend1"):
					preselectend1 = ReadObject<WeekTime>(_n,"xml.cfg.common.WeekTime");
				break;
				case ("preselectopen2"):
					preselectopen2 = ReadObject<WeekTime>(_n,"xml.cfg.common.WeekTime");
				break;
				case ("preselectend2"):
					preselectend2 = ReadObject<WeekTime>(_n,"xml.cfg.common.WeekTime");
				break;
				case ("battleopen"):
					battleopen = ReadObject<WeekTime>(_n,"xml.cfg.common.WeekTime");
				break;
				case ("battletime"):
					// Every child of battletime becomes its own BattleTimeControler, which reads
					// round, wait, battle and relax from that child.
					GetChilds(_n).ForEach(_3=>{battletime.Add(ReadObject<BattleTimeControler>(_3,"xml.cfg.huiwu.BattleTimeControler"));});
				break;
				case ("daiylyworshiptimes"):
					// The element name is matched exactly as daiylyworshiptimes, so the XML must
					// use that spelling for the value to be read.
					daiylyworshiptimes = ReadObject<DayLimit>(_n,"xml.cfg.cmd.condition.DayLimit");
				break;
				case ("dailyworshipaward"):
					dailyworshipaward = ReadObject<RandomBonus>(_n,"xml.cfg.cmd.action.RandomBonus");
				break;
				case ("guessaward"):
					guessaward = ReadObject<MultiBonus>(_n,"xml.cfg.cmd.action.MultiBonus");
				break;
				case ("enrollaward"):
					enrollaward = ReadObject<MultiBonus>(_n,"xml.cfg.cmd.action.MultiBonus");
				break;
				case ("preselectaward"):
					preselectaward = ReadObject<MultiBonus>(_n,"xml.cfg.cmd.action.MultiBonus");
				break;
				case ("battleaward"):
					// Each child of battleaward becomes a rankAward; for example, two children
					// with ranks 1 and 2 give a two-entry list in that order.
					GetChilds(_n).ForEach(_3=>{battleaward.Add(ReadObject<rankAward>(_3,"xml.cfg.huiwu.rankAward"));});
				break;
				case ("continuitytimes"):
					continuitytimes = ReadInt(_n);
				break;
				case ("continuityaward"):
					continuityaward = ReadObject<MultiBonus>(_n,"xml.cfg.cmd.action.MultiBonus");
				break;
			}
		}
	}
}
}
}
