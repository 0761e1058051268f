/*
 * Builds configuration objects from a DataStream. Each class's constructor reads its fields from
 * the stream in a fixed order and hands the same stream to the constructors of nested records, so
 * a whole tree is read depth-first in one forward pass. Lists and maps are stored as a count
 * followed by that many elements, and some lists are indexed into a dictionary as they are read. A
 * polymorphic member is stored as a string; that string is passed to DataStream.GetObject and the
 * result is cast. Each concrete class returns its own TYPEID from GetTypeId, and four plain
 * classes hold only integer constants.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace cfg.ectype
{
/// <summary>
/// The stream holds an int, a string, an int and a string, matched to fields purely by position.
/// Nothing in the data labels them, so swapping two reads in the constructor silently mixes up the
/// values.
/// </summary>
public sealed class Evaluate : CfgObject
{
	/// <summary>
	/// A compile-time constant returned by GetTypeId and never read from the stream. Every class in
	/// this file that overrides GetTypeId uses a different value.
	/// </summary>
	public const int TYPEID = -1861161083;
	public readonly int evaluateid;
	public readonly string evaluatename;
	public readonly int conditionid;
	public readonly string effectid;

	public Evaluate(DataStream fs)
	{
	    this.evaluateid = fs.GetInt();
	    this.evaluatename = fs.GetString();
	    this.conditionid = fs.GetInt();
	    this.effectid = fs.GetString();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class EvaluateCondition
{
	/// <summary>
	/// -1 lies outside the range 1 to 7 used by the real conditions below, so it can never be
	/// mistaken for one of them.
	/// </summary>
	public const int NULL = -1;
	
	/// 伤害最高
	public const int MAX_DAMAGE = 1;
	
	/// 击杀数最高
	public const int MAX_KILL = 2;
	
	/// 连杀数最高
	public const int MAX_CONTINUE_KILL = 3;
	
	/// 伤害击杀连杀都为第一
	public const int MAX_DAMAGE_KILL_CONTINUE_KILL = 4;
	
	/// 伤害最高但击杀不是最低
	public const int MAX_DAMAGE_MIN_KILL = 5;
	
	/// 击杀数最高但伤害不是最低
	public const int MIN_DAMAGE_MAX_KILL = 6;
	
	/// MVP
	public const int MVP = 7;
	/// <summary>
	/// One past the highest condition value, 7. An array of length 8 can be indexed directly by any
	/// condition value from 1 to 7, and index 0 matches no constant here.
	/// </summary>
	public const int CONDITION_NUM = 8;

	/// <summary>
	/// Instances hold no state; every member is const and is reached through the type name, for
	/// example EvaluateCondition.MVP.
	/// </summary>
	public EvaluateCondition()
	{
	}
	
}
}

namespace cfg.ectype
{
/// <summary>
/// Abstract, with no GetTypeId override; concrete subclasses such as HPPercent supply their own
/// TYPEID.
/// </summary>
public abstract class ExeCondition : CfgObject
{

	/// <summary>
	/// Takes the stream but reads nothing from it, so a subclass starts reading its own fields at
	/// the current stream position.
	/// </summary>
	public ExeCondition(DataStream fs)
	{
	}
	
}
}

namespace cfg.ectype
{
public sealed class Exit : Action
{
	public const int TYPEID = 1772769802;
	public readonly int id;
	public readonly bool isopen;

	/// <summary>
	/// base(fs) runs before this body, so anything Action's constructor consumes comes before id
	/// and isopen in the stream.
	/// </summary>
	public Exit(DataStream fs)  : base(fs)
	{
	    this.id = fs.GetInt();
	    this.isopen = fs.GetBool();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
/// <summary>
/// Read order is four ints, then a Vector2, then a Spell, then the monster list. Both nested
/// objects consume their own fields from the same stream before the next read.
/// </summary>
public sealed class FamilyStation : CfgObject
{
	public const int TYPEID = -1860561468;
	public readonly int minspellnum;
	public readonly int maxspellnum;
	public readonly int refreshinterval;
	public readonly int maxbonustimes;
	public readonly cfg.map.Vector2 bornpositions;
	public readonly Spell spellmsg;
	public readonly List<GodMonsterInfo> monsters = new List<GodMonsterInfo>();

	public FamilyStation(DataStream fs)
	{
	    this.minspellnum = fs.GetInt();
	    this.maxspellnum = fs.GetInt();
	    this.refreshinterval = fs.GetInt();
	    this.maxbonustimes = fs.GetInt();
	    this.bornpositions = new cfg.map.Vector2(fs);
	    this.spellmsg = new Spell(fs);
	    // The count is read once and counted down. A count of 0 or below leaves monsters empty and
	    // reads no element data. A count of 2 reads two GodMonsterInfo entries back to back.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    monsters.Add(new GodMonsterInfo(fs));
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class FloorInfo : CfgObject
{
	public const int TYPEID = 405870;
	public readonly int id;
	public readonly int regionid;
	public readonly int score;
	public readonly int requirelevel;
	public readonly cfg.cmd.action.MultiBonus firstbonus;
	public readonly cfg.cmd.action.MultiBonus normalbonus;
	public readonly int battlevalue;
	public readonly Dictionary<int, int> monsters = new Dictionary<int, int>();

	/// <summary>
	/// The stream order differs from the declaration order: battlevalue comes after the monster
	/// map, not before it.
	/// </summary>
	public FloorInfo(DataStream fs)
	{
	    this.id = fs.GetInt();
	    this.regionid = fs.GetInt();
	    this.score = fs.GetInt();
	    this.requirelevel = fs.GetInt();
	    this.firstbonus = new cfg.cmd.action.MultiBonus(fs);
	    this.normalbonus = new cfg.cmd.action.MultiBonus(fs);
	    // Each entry is read as a key followed by a value. The indexer overwrites a repeated key
	    // instead of throwing, so pairs (101,3) then (101,5) leave monsters[101] == 5 and Count ==
	    // 1.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _k_ = fs.GetInt();
		    monsters[_k_] = fs.GetInt();
	    }
	    // battlevalue is the last value in this record's data, so this read must stay after the
	    // loop. Moving it earlier would shift every later value.
	    this.battlevalue = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class GFX : Action
{
	public const int TYPEID = -912644851;
	public readonly int id;

	public GFX(DataStream fs)  : base(fs)
	{
	    // Only the base Action data precedes this single int.
	    this.id = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class GetBuff : Action
{
	public const int TYPEID = -1387829155;
	public readonly int characterid;
	public readonly int buffid;

	public GetBuff(DataStream fs)  : base(fs)
	{
	    // Two ints follow the base Action data: characterid first, then buffid.
	    this.characterid = fs.GetInt();
	    this.buffid = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class GodMonsterInfo : CfgObject
{
	public const int TYPEID = 1906849656;
	public readonly int id;
	public readonly cfg.map.Vector2 position;
	public readonly float orientangle;

	/// <summary>
	/// Read inline as an element of FamilyStation.monsters. Its layout is an int, a Vector2 and a
	/// float, and that sequence repeats once per element.
	/// </summary>
	public GodMonsterInfo(DataStream fs)
	{
	    this.id = fs.GetInt();
	    this.position = new cfg.map.Vector2(fs);
	    this.orientangle = fs.GetFloat();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class GradeBonus : CfgObject
{
	public const int TYPEID = 1675490932;
	public readonly int grade;
	public readonly cfg.cmd.action.MultiBonus bonus;

	/// <summary>
	/// Read as an element of MultiPlayerEctype.gradebonus: an int grade, then the fields of a
	/// MultiBonus.
	/// </summary>
	public GradeBonus(DataStream fs)
	{
	    this.grade = fs.GetInt();
	    this.bonus = new cfg.cmd.action.MultiBonus(fs);
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class GuardTower : CfgObject
{
	public const int TYPEID = 76246864;
	public readonly cfg.cmd.condition.MinLevel lvlimit;
	public readonly TimeControler opentime;
	public readonly List<cfg.map.Vector2> bornpositions = new List<cfg.map.Vector2>();
	public readonly List<GuardTowerZone> zones = new List<GuardTowerZone>();
	/// <summary>
	/// Holds the same GuardTowerZone instances as zones, keyed by each zone's zoneid. Both
	/// collections are filled in the same loop, so they always hold the same objects.
	/// </summary>
	public readonly Dictionary<int, GuardTowerZone> zones_zoneid = new Dictionary<int, GuardTowerZone>();
	public readonly int last;
	public readonly cfg.cmd.condition.DayLimit dailylimit;
	public readonly int preparetime;
	public readonly string bgmpic;
	public readonly int matchtimeout;
	public readonly int entercountdown;
	public readonly Spell spellmsg;

	/// <summary>
	/// Every scalar and nested object is read first. The two count-prefixed lists, bornpositions
	/// then zones, are read last, whatever order the fields are declared in.
	/// </summary>
	public GuardTower(DataStream fs)
	{
	    this.lvlimit = new cfg.cmd.condition.MinLevel(fs);
	    this.opentime = new TimeControler(fs);
	    this.last = fs.GetInt();
	    this.dailylimit = new cfg.cmd.condition.DayLimit(fs);
	    this.preparetime = fs.GetInt();
	    this.bgmpic = fs.GetString();
	    this.matchtimeout = fs.GetInt();
	    this.entercountdown = fs.GetInt();
	    this.spellmsg = new Spell(fs);
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    // A count of zero leaves bornpositions empty, and the zone count follows immediately.
		    bornpositions.Add(new cfg.map.Vector2(fs));
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    // Each zone reads its own nested monster waves before the next zone begins, so the
		    // data is laid out depth-first.
		    var _v_ = new GuardTowerZone(fs);
		    zones.Add(_v_);
		    // Dictionary.Add throws ArgumentException on a repeated zoneid. The zone has already
		    // been added to zones by then, but the exception aborts the constructor, so no
		    // GuardTower is produced. Zones with ids 1 and 2 give zones [z1, z2] and zones_zoneid
		    // {1: z1, 2: z2}.
		    zones_zoneid.Add(_v_.zoneid, _v_);
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class GuardTowerMonsterInfo : CfgObject
{
	public const int TYPEID = 1947413048;
	public readonly int id;
	public readonly int regionid;
	public readonly cfg.cmd.action.MultiBonus clearaward;
	public readonly Dictionary<int, int> monsters = new Dictionary<int, int>();

	/// <summary>
	/// Read as one element of GuardTowerZone.monsterwaves: id, regionid, a MultiBonus, and then the
	/// monster map.
	/// </summary>
	public GuardTowerMonsterInfo(DataStream fs)
	{
	    this.id = fs.GetInt();
	    this.regionid = fs.GetInt();
	    this.clearaward = new cfg.cmd.action.MultiBonus(fs);
	    // A repeated key overwrites the earlier count and does not throw, unlike the Add calls
	    // used for the id-keyed indexes elsewhere in this file.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _k_ = fs.GetInt();
		    monsters[_k_] = fs.GetInt();
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class GuardTowerZone : CfgObject
{
	public const int TYPEID = -405938404;
	public readonly int zoneid;
	public readonly cfg.cmd.condition.MinMaxLevel levellimit;
	public readonly int ectypeid;
	public readonly cfg.map.Vector2 baseposition;
	public readonly int mainregionid;
	public readonly int baseid;
	public readonly List<int> awardshow = new List<int>();
	public readonly cfg.cmd.action.MultiBonus winaward;
	public readonly cfg.cmd.action.MultiBonus maxkillaward;
	public readonly List<GuardTowerMonsterInfo> monsterwaves = new List<GuardTowerMonsterInfo>();
	public readonly Dictionary<int, GuardTowerMonsterInfo> monsterwaves_id = new Dictionary<int, GuardTowerMonsterInfo>();

	/// <summary>
	/// awardshow and monsterwaves are declared before winaward, but the stream carries both
	/// MultiBonus values first and the two lists after them.
	/// </summary>
	public GuardTowerZone(DataStream fs)
	{
	    this.zoneid = fs.GetInt();
	    this.levellimit = new cfg.cmd.condition.MinMaxLevel(fs);
	    this.ectypeid = fs.GetInt();
	    this.baseposition = new cfg.map.Vector2(fs);
	    this.mainregionid = fs.GetInt();
	    this.baseid = fs.GetInt();
	    this.winaward = new cfg.cmd.action.MultiBonus(fs);
	    this.maxkillaward = new cfg.cmd.action.MultiBonus(fs);
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    awardshow.Add(fs.GetInt());
	    }
	    // Each wave is keyed by its id. A repeated id throws from Add, and since zones are read
	    // inside GuardTower's loop, that exception also ends the enclosing GuardTower read.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _v_ = new GuardTowerMonsterInfo(fs);
		    monsterwaves.Add(_v_);
		    monsterwaves_id.Add(_v_.id, _v_);
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class HPCheck : Action
{
	public const int TYPEID = -1145673580;
	public readonly int id;
	public readonly int op;
	public readonly float percent;
	public readonly bool slowmotion;
	public readonly string motionid;
	public readonly bool autofight;

	/// <summary>
	/// op is read here as an int, while HPPercent reads its op as a string, so the two layouts
	/// cannot be swapped. The last three fields match KillMonster's tail: a bool, a string and a
	/// bool.
	/// </summary>
	public HPCheck(DataStream fs)  : base(fs)
	{
	    this.id = fs.GetInt();
	    this.op = fs.GetInt();
	    this.percent = fs.GetFloat();
	    this.slowmotion = fs.GetBool();
	    this.motionid = fs.GetString();
	    this.autofight = fs.GetBool();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class HPPercent : ExeCondition
{
	public const int TYPEID = 1393046737;
	public readonly int id;
	public readonly string op;
	public readonly float percent;

	/// <summary>
	/// ExeCondition's constructor reads nothing, so this record's data is exactly an int, a string
	/// and a float.
	/// </summary>
	public HPPercent(DataStream fs)  : base(fs)
	{
	    this.id = fs.GetInt();
	    this.op = fs.GetString();
	    this.percent = fs.GetFloat();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class HeroEctype : CfgObject
{
	public const int TYPEID = -943805090;
	public readonly int id;
	public readonly int bossid;
	public readonly float uiscale;
	public readonly List<MonsterInfo> monsters = new List<MonsterInfo>();
	public readonly List<int> showbonusid = new List<int>();
	public readonly int mainregionid;
	public readonly int monsterreftime;
	public readonly List<HeroEctypeBonus> heroectypebonus = new List<HeroEctypeBonus>();

	/// <summary>
	/// Five scalars are read first, then the three lists in the order monsters, showbonusid,
	/// heroectypebonus, each preceded by its own count.
	/// </summary>
	public HeroEctype(DataStream fs)
	{
	    this.id = fs.GetInt();
	    this.bossid = fs.GetInt();
	    this.uiscale = fs.GetFloat();
	    this.mainregionid = fs.GetInt();
	    this.monsterreftime = fs.GetInt();
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    monsters.Add(new MonsterInfo(fs));
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    showbonusid.Add(fs.GetInt());
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    heroectypebonus.Add(new HeroEctypeBonus(fs));
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class HeroEctypeBonus : CfgObject
{
	public const int TYPEID = 966995297;
	public readonly cfg.cmd.condition.Currency cost;
	public readonly cfg.cmd.action.Bonus bonus;

	public HeroEctypeBonus(DataStream fs)
	{
	    this.cost = new cfg.cmd.condition.Currency(fs);
	    // The type string is read first and then passed to GetObject. The explicit cast throws
	    // InvalidCastException if the result is some other type, and a null result passes through
	    // as null.
	    this.bonus = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class HeroEctypeMsg : CfgObject
{
	public const int TYPEID = -2041438909;
	public readonly int id;
	public readonly string groupname;
	public readonly cfg.cmd.condition.MinLevel openlevel;
	public readonly int defaultid;
	public readonly List<int> petid = new List<int>();
	public readonly List<EctypeRandom> ectyperandom = new List<EctypeRandom>();

	/// <summary>
	/// The stream carries the ectyperandom list before petid, the reverse of the declaration order,
	/// so the two loops must keep this order.
	/// </summary>
	public HeroEctypeMsg(DataStream fs)
	{
	    this.id = fs.GetInt();
	    this.groupname = fs.GetString();
	    this.openlevel = new cfg.cmd.condition.MinLevel(fs);
	    this.defaultid = fs.GetInt();
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    ectyperandom.Add(new EctypeRandom(fs));
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    petid.Add(fs.GetInt());
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class HeroSets : CfgObject
{
	public const int TYPEID = 1653066327;
	/// 领奖倒计时
	public const int bonusrefreshtime = 5;
	public readonly cfg.cmd.condition.DayLimit dailylimit;
	public readonly List<int> resettime = new List<int>();
	public readonly List<cfg.cmd.condition.YuanBao> changecost = new List<cfg.cmd.condition.YuanBao>();
	public readonly List<HeroEctypeMsg> ectypemsg = new List<HeroEctypeMsg>();
	public readonly Dictionary<int, HeroEctypeMsg> ectypemsg_id = new Dictionary<int, HeroEctypeMsg>();

	public HeroSets(DataStream fs)
	{
	    // Read order is the DayLimit, then resettime, then changecost, then ectypemsg, each list
	    // preceded by its count.
	    this.dailylimit = new cfg.cmd.condition.DayLimit(fs);
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    resettime.Add(fs.GetInt());
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    changecost.Add(new cfg.cmd.condition.YuanBao(fs));
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _v_ = new HeroEctypeMsg(fs);
		    ectypemsg.Add(_v_);
		    // A repeated HeroEctypeMsg id makes Add throw, so the ids within one HeroSets must be
		    // unique.
		    ectypemsg_id.Add(_v_.id, _v_);
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class ItemRune : Rune
{
	public const int TYPEID = -845477927;
	public readonly int itemid;
	public readonly int num;

	/// <summary>
	/// Rune's base constructor has already read id and model, so the full layout is int id, string
	/// model, int itemid, int num.
	/// </summary>
	public ItemRune(DataStream fs)  : base(fs)
	{
	    this.itemid = fs.GetInt();
	    this.num = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class KillMonster : Action
{
	public const int TYPEID = -905870288;
	public readonly List<MissionKillMonster> missions = new List<MissionKillMonster>();
	public readonly Dictionary<int, MissionKillMonster> missions_monsterid = new Dictionary<int, MissionKillMonster>();
	public readonly bool slowmotion;
	public readonly string motionid;
	public readonly bool autofight;

	/// <summary>
	/// The missions list comes first here, unlike HPCheck, which starts with scalars. The bool,
	/// string, bool tail follows the list.
	/// </summary>
	public KillMonster(DataStream fs)  : base(fs)
	{
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _v_ = new MissionKillMonster(fs);
		    missions.Add(_v_);
		    // Keyed by monsterid, not by a separate id. Two missions for the same monster make Add
		    // throw ArgumentException.
		    missions_monsterid.Add(_v_.monsterid, _v_);
	    }
	    this.slowmotion = fs.GetBool();
	    this.motionid = fs.GetString();
	    this.autofight = fs.GetBool();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class Layout : CfgObject
{
	public const int TYPEID = -1290598122;
	public readonly int id;
	public readonly string name;
	public readonly cfg.map.Vector2 reviveposition;
	public readonly int gfxid;
	public readonly bool candrag;
	public readonly int dragcount;
	public readonly Area area;
	public readonly int type;
	public readonly List<Passage> enters = new List<Passage>();
	public readonly Dictionary<int, Passage> enters_id = new Dictionary<int, Passage>();
	public readonly List<Passage> exits = new List<Passage>();
	public readonly Dictionary<int, Passage> exits_id = new Dictionary<int, Passage>();
	public readonly List<Action> scripts = new List<Action>();
	public readonly cfg.map.Vector2 startposition;
	public readonly float startrotation;

	/// <summary>
	/// The layout is long and order-sensitive: scalars, the polymorphic area, type, the enters,
	/// exits and scripts lists, and finally startposition and startrotation.
	/// </summary>
	public Layout(DataStream fs)
	{
	    this.id = fs.GetInt();
	    this.name = fs.GetString();
	    this.reviveposition = new cfg.map.Vector2(fs);
	    this.gfxid = fs.GetInt();
	    this.candrag = fs.GetBool();
	    this.dragcount = fs.GetInt();
	    // As with other polymorphic members, a type string precedes the object, and the GetObject
	    // result is cast to Area.
	    this.area = (Area)fs.GetObject(fs.GetString());
	    this.type = fs.GetInt();
	    // enters and exits each have their own index, so the same Passage id may appear once in
	    // each list. A repeated id within one list makes Add throw.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _v_ = new Passage(fs);
		    enters.Add(_v_);
		    enters_id.Add(_v_.id, _v_);
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _v_ = new Passage(fs);
		    exits.Add(_v_);
		    exits_id.Add(_v_.id, _v_);
	    }
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    // Each script is read as its own type string plus object. A script can be a Sequence
		    // or Parallel that in turn reads nested actions before the next script starts.
		    scripts.Add((Action)fs.GetObject(fs.GetString()));
	    }
	    this.startposition = new cfg.map.Vector2(fs);
	    // startrotation is a single float read after the Vector2 start position and is the last
	    // value of the record.
	    this.startrotation = fs.GetFloat();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class LayoutFinished : Action
{
	public const int TYPEID = -242305112;
	public readonly int flayoutid;

	public LayoutFinished(DataStream fs)  : base(fs)
	{
	    // One int follows the base Action data.
	    this.flayoutid = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class LayoutType
{
	public const int NULL = -1;
	
	/// 进入点
	public const int ENTER = 0;
	
	/// 普通点
	public const int NORMAL = 1;
	
	/// 离开点
	public const int EXIT = 2;

	public LayoutType()
	{
	}
	
}
}

namespace cfg.ectype
{
public sealed class MatchType
{
	/// <summary>
	/// NULL is -1, and the three match codes are 1 to 3.
	/// </summary>
	public const int NULL = -1;
	public const int TEAM_FIGHT = 1;
	public const int GUARD_TOWER = 2;
	public const int MULTI_STORY = 3;

	public MatchType()
	{
	}
	
}
}

namespace cfg.ectype
{
public sealed class MathOperator
{
	/// <summary>
	/// NULL is -1, and the four operator codes are 1 to 4.
	/// </summary>
	public const int NULL = -1;
	public const int ADD = 1;
	public const int SUB = 2;
	public const int MUL = 3;
	public const int SET = 4;

	public MathOperator()
	{
	}
	
}
}

namespace cfg.ectype
{
public sealed class MissionCollectMineral : CfgObject
{
	public const int TYPEID = -508049504;
	public readonly int mineralid;
	public readonly int enviroment;
	public readonly int count;

	/// <summary>
	/// Three ints: mineralid, enviroment, count. MissionKillMonster has the same three-int shape,
	/// so only the class the reader picks decides what the first int means.
	/// </summary>
	public MissionCollectMineral(DataStream fs)
	{
	    this.mineralid = fs.GetInt();
	    this.enviroment = fs.GetInt();
	    this.count = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class MissionKillMonster : CfgObject
{
	public const int TYPEID = 507461980;
	public readonly int monsterid;
	public readonly int enviroment;
	public readonly int count;

	/// <summary>
	/// Three ints: monsterid, enviroment, count. KillMonster indexes these records by monsterid.
	/// </summary>
	public MissionKillMonster(DataStream fs)
	{
	    this.monsterid = fs.GetInt();
	    this.enviroment = fs.GetInt();
	    this.count = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class MonsterInfo : CfgObject
{
	public const int TYPEID = -1420007108;
	public readonly bool isboss;
	public readonly int regionid;
	public readonly Dictionary<int, int> monsters = new Dictionary<int, int>();
	public readonly cfg.map.PatrolInfo patrol;

	public MonsterInfo(DataStream fs)
	{
	    this.isboss = fs.GetBool();
	    this.regionid = fs.GetInt();
	    // Count, then key/value pairs; a repeated key keeps the last value read.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    var _k_ = fs.GetInt();
		    monsters[_k_] = fs.GetInt();
	    }
	    // patrol is the last value of the record, read as a type string followed by an object cast
	    // to PatrolInfo.
	    this.patrol = (cfg.map.PatrolInfo)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class MonsterRefInfo : CfgObject
{
	public const int TYPEID = 1135024275;
	public readonly int mapid;
	public readonly List<AttackCityMonsterInfo> monster = new List<AttackCityMonsterInfo>();

	public MonsterRefInfo(DataStream fs)
	{
	    this.mapid = fs.GetInt();
	    // One AttackCityMonsterInfo is read per count, directly after mapid.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    this.monster.Add(new AttackCityMonsterInfo(fs));
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class Move : Action
{
	public const int TYPEID = 1772999869;
	public readonly int targetid;
	public readonly int pathid;
	public readonly cfg.map.Vector3 rotation;

	public Move(DataStream fs)  : base(fs)
	{
	    this.targetid = fs.GetInt();
	    this.pathid = fs.GetInt();
	    // Vector3 consumes its own components from the stream after targetid and pathid.
	    this.rotation = new cfg.map.Vector3(fs);
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class MultiPlayerEctype : CfgObject
{
	public const int TYPEID = -1683056250;
	/// 这个等级之后客户端显示功勋排名
	public const int COINPOINT_OPEN_LEVEL = 30;
	public readonly cfg.cmd.condition.MinMaxLevel requirelevel;
	public readonly int fightforce;
	public readonly List<int> opentime = new List<int>();
	public readonly int signuptime;
	public readonly int dailytimes;
	public readonly cfg.cmd.condition.VipLimits viptimes;
	public readonly List<cfg.cmd.action.OneItem> showbonusid = new List<cfg.cmd.action.OneItem>();
	public readonly string openbroadcast;
	public readonly int entertime;
	public readonly int waittime;
	public readonly List<GradeBonus> gradebonus = new List<GradeBonus>();

	/// <summary>
	/// Read order: MinMaxLevel, fightforce, the opentime list, signuptime, dailytimes, VipLimits,
	/// the showbonusid list, openbroadcast, entertime, waittime, and then the gradebonus list.
	/// </summary>
	public MultiPlayerEctype(DataStream fs)
	{
	    this.requirelevel = new cfg.cmd.condition.MinMaxLevel(fs);
	    this.fightforce = fs.GetInt();
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    opentime.Add(fs.GetInt());
	    }
	    this.signuptime = fs.GetInt();
	    this.dailytimes = fs.GetInt();
	    this.viptimes = new cfg.cmd.condition.VipLimits(fs);
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    showbonusid.Add(new cfg.cmd.action.OneItem(fs));
	    }
	    this.openbroadcast = fs.GetString();
	    this.entertime = fs.GetInt();
	    this.waittime = fs.GetInt();
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    gradebonus.Add(new GradeBonus(fs));
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class OnceTimer : Action
{
	public const int TYPEID = 2025651160;
	public readonly int id;
	public readonly int time;

	public OnceTimer(DataStream fs)  : base(fs)
	{
	    // Two ints after the base Action data: id, then time.
	    this.id = fs.GetInt();
	    this.time = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class Parallel : Action
{
	public const int TYPEID = -851545869;
	public readonly List<Action> actions = new List<Action>();

	/// <summary>
	/// Each element is read polymorphically, so a nested Parallel or Sequence reads all of its own
	/// actions before this loop continues.
	/// </summary>
	public Parallel(DataStream fs)  : base(fs)
	{
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    actions.Add((Action)fs.GetObject(fs.GetString()));
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class Passage : CfgObject
{
	public const int TYPEID = -2104230174;
	public readonly int curveid;
	public readonly int linkedlayout;
	public readonly int id;

	/// <summary>
	/// Three ints, with id last. Layout uses this id as the key in enters_id and exits_id.
	/// </summary>
	public Passage(DataStream fs)
	{
	    this.curveid = fs.GetInt();
	    this.linkedlayout = fs.GetInt();
	    this.id = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class PathFinding : Action
{
	public const int TYPEID = -1774415560;
	public readonly string content;
	public readonly int curveid;

	public PathFinding(DataStream fs)  : base(fs)
	{
	    // A string, then an int, after the base Action data.
	    this.content = fs.GetString();
	    this.curveid = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class PersonalBoss : CfgObject
{
	public const int TYPEID = -1861901639;
	public const int TALK_INTERVAL = 5;
	public const int TALK_LAST = 5;
	/// 结束时间。
	public const int ENDOFFTIME = 0;
	/// 挑战的普通副本复活时间
	public const int REVIVETIME = 30;
	/// <summary>
	/// The four consts above are not read from the stream; the first value in the data is ectypeid.
	/// </summary>
	public readonly int ectypeid;
	public readonly int battlepower;
	public readonly int monsterreftime;
	public readonly cfg.cmd.condition.MinVipLevel viplimit;
	public readonly string name;
	public readonly List<int> showbonusitemid = new List<int>();
	public readonly int bossid;
	public readonly string allowicon;
	public readonly string forbidicon;
	public readonly string bossicon;
	public readonly float localposx;
	public readonly float localposy;
	public readonly float scale;
	public readonly string bosstalk;
	public readonly string introduction;
	public readonly int mainregionid;
	public readonly cfg.cmd.condition.MinLevel openlevel;
	public readonly List<MonsterInfo> monsters = new List<MonsterInfo>();
	public readonly cfg.cmd.action.Bonus bonus;
	public readonly cfg.cmd.condition.VipLimits daylimit;

	public PersonalBoss(DataStream fs)
	{
	    this.ectypeid = fs.GetInt();
	    this.battlepower = fs.GetInt();
	    this.monsterreftime = fs.GetInt();
	    this.viplimit = new cfg.cmd.condition.MinVipLevel(fs);
	    this.name = fs.GetString();
	    // The item id list sits between name and bossid, so its count must be read exactly here.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    showbonusitemid.Add(fs.GetInt());
	    }
	    this.bossid = fs.GetInt();
	    this.allowicon = fs.GetString();
	    this.forbidicon = fs.GetString();
	    this.bossicon = fs.GetString();
	    this.localposx = fs.GetFloat();
	    this.localposy = fs.GetFloat();
	    this.scale = fs.GetFloat();
	    this.bosstalk = fs.GetString();
	    this.introduction = fs.GetString();
	    this.mainregionid = fs.GetInt();
	    this.openlevel = new cfg.cmd.condition.MinLevel(fs);
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    monsters.Add(new MonsterInfo(fs));
	    }
	    // bonus is stored as a type string followed by an object cast to Bonus, and it precedes
	    // daylimit, the final VipLimits.
	    this.bonus = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
	    this.daylimit = new cfg.cmd.condition.VipLimits(fs);
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class PlayAudio : Action
{
	public const int TYPEID = -192078954;
	public readonly int id;

	public PlayAudio(DataStream fs)  : base(fs)
	{
	    // A single int follows the base Action data.
	    this.id = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class PlayCG : Action
{
	public const int TYPEID = -1166629756;
	public readonly string name;
	public readonly bool canskip;

	public PlayCG(DataStream fs)  : base(fs)
	{
	    // A string name, then a bool.
	    this.name = fs.GetString();
	    this.canskip = fs.GetBool();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class PlaySkill : Action
{
	public const int TYPEID = -175748591;
	public readonly int characterid;
	public readonly int skillid;
	public readonly cfg.map.Vector2 position;

	public PlaySkill(DataStream fs)  : base(fs)
	{
	    this.characterid = fs.GetInt();
	    this.skillid = fs.GetInt();
	    // Two ints, then a Vector2.
	    this.position = new cfg.map.Vector2(fs);
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class PlayerEffect : Action
{
	public const int TYPEID = 2025963710;
	public readonly int id;

	public PlayerEffect(DataStream fs)  : base(fs)
	{
	    // A single int follows the base Action data.
	    this.id = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class RandomRune : Rune
{
	public const int TYPEID = 1682640521;
	public readonly List<RuneRandomInfo> runes = new List<RuneRandomInfo>();

	public RandomRune(DataStream fs)  : base(fs)
	{
	    // After Rune's id and model, a count and then that many RuneRandomInfo entries of two ints
	    // each.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    runes.Add(new RuneRandomInfo(fs));
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class RemoveDescription : Action
{
	public const int TYPEID = 1188347756;

	/// <summary>
	/// The body reads nothing, so this record's data is only what the Action base constructor
	/// consumes.
	/// </summary>
	public RemoveDescription(DataStream fs)  : base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class ResetOpenCount : CfgObject
{
	public const int TYPEID = -892959166;
	public readonly cfg.cmd.condition.VipLimits cost;

	public ResetOpenCount(DataStream fs)
	{
	    // The whole record is one VipLimits.
	    this.cost = new cfg.cmd.condition.VipLimits(fs);
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class ResumeGuide : Action
{
	public const int TYPEID = 1232624739;

	/// <summary>
	/// Like RemoveDescription, this adds no data beyond the base Action.
	/// </summary>
	public ResumeGuide(DataStream fs)  : base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class ReviveCost : CfgObject
{
	public const int TYPEID = 140485294;
	public readonly cfg.cmd.condition.XuNiBi cost;

	public ReviveCost(DataStream fs)
	{
	    // The whole record is one XuNiBi.
	    this.cost = new cfg.cmd.condition.XuNiBi(fs);
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class ReviveInfo : CfgObject
{
	public const int TYPEID = 140662671;
	public readonly int type;
	public readonly int maxcount;
	public readonly cfg.map.Vector2 position;
	public readonly int time;
	public readonly cfg.cmd.condition.Currency cost;

	public ReviveInfo(DataStream fs)
	{
	    // Read order: type, maxcount, a Vector2, time, then a Currency.
	    this.type = fs.GetInt();
	    this.maxcount = fs.GetInt();
	    this.position = new cfg.map.Vector2(fs);
	    this.time = fs.GetInt();
	    this.cost = new cfg.cmd.condition.Currency(fs);
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
/// 符文
public abstract class Rune : CfgObject
{
	/// <summary>
	/// Read by the base constructor before any subclass field, so id and model always lead the data
	/// of ItemRune and RandomRune.
	/// </summary>
	public readonly int id;
	public readonly string model;

	public Rune(DataStream fs)
	{
	    this.id = fs.GetInt();
	    this.model = fs.GetString();
	}
	
}
}

namespace cfg.ectype
{
public sealed class RuneInfo : CfgObject
{
	public const int TYPEID = -1202551308;
	public readonly int runeid;
	public readonly int weight;

	public RuneInfo(DataStream fs)
	{
	    // Two ints, runeid then weight. RuneRandomInfo has the same int-int shape with different
	    // names and TYPEID.
	    this.runeid = fs.GetInt();
	    this.weight = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class RuneRandomInfo : CfgObject
{
	public const int TYPEID = -2032650025;
	public readonly int rune;
	public readonly int droprate;

	public RuneRandomInfo(DataStream fs)
	{
	    // Two ints, rune then droprate.
	    this.rune = fs.GetInt();
	    this.droprate = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class Sequence : Action
{
	public const int TYPEID = -673400147;
	public readonly List<Action> actions = new List<Action>();

	public Sequence(DataStream fs)  : base(fs)
	{
	    // The same layout as Parallel; the two differ only in class and TYPEID. A Sequence whose
	    // first element is a Parallel with count 3 reads all three of those actions before reading
	    // its own second element.
	    for(int _n_ = fs.GetInt(); _n_ > 0; _n_--)
	    {
		    actions.Add((Action)fs.GetObject(fs.GetString()));
	    }
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class SetEnviroment : Action
{
	public const int TYPEID = -25443379;
	public readonly int name;
	public readonly int value;

	public SetEnviroment(DataStream fs)  : base(fs)
	{
	    // name is read as an int, followed by value.
	    this.name = fs.GetInt();
	    this.value = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class ShapeShift : Action
{
	public const int TYPEID = -2007367347;
	public readonly int characterid;
	public readonly int shapeid;

	public ShapeShift(DataStream fs)  : base(fs)
	{
	    // Two ints after the base Action data: characterid, then shapeid.
	    this.characterid = fs.GetInt();
	    this.shapeid = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }

}
}

namespace cfg.ectype
{
public sealed class ShowGlobalTips : Action
{
	public const int TYPEID = -1849327036;

	/// <summary>
	/// The body reads nothing; only the Action base data belongs to this record.
	/// </summary>
	public ShowGlobalTips(DataStream fs)  : base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }

}
}
