/*
 * Record types that rebuild read-only configuration objects from a DataStream. Each constructor
 * pulls its fields from the stream strictly in sequence, so the position left after one read is
 * where the next field begins. Nested records such as Spell, SpeedRegionInfo, TimeControler or
 * StarConditionInfo are built by handing the same stream to their constructors partway through a
 * parent's read, so a parent's layout contains its children inline. Lists are stored as an int
 * count followed by that many elements, and classes deriving from Action or ExeCondition let the
 * base constructor consume its fields first. Each record reports a fixed TYPEID through GetTypeId,
 * and the sealed classes holding only int constants and an empty constructor serve as named value
 * sets.
 */
using System.Collections.Generic;
namespace cfg
{
namespace ectype
{

/// <summary>
/// Because the constructor calls base(fs) before its own reads, the Action fields come first in the
/// stream, followed by path and then isopen.
/// </summary>
public sealed class SpecialEffect : cfg.ectype.Action 
{
	/// <summary>
	/// GetTypeId returns this compile-time number rather than anything read from the stream, so
	/// every SpecialEffect reports the same id.
	/// </summary>
	public const int TYPEID = 552233022;
	public readonly string path;
	public readonly bool isopen;
	public SpecialEffect(DataStream fs) : base(fs)
	{
		path = fs.GetString();
		isopen = fs.GetBool();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// The ExeCondition base constructor consumes its fields before id is read, the same chaining used
/// by SurviveTime and Variator.
/// </summary>
public sealed class SpecialSwitch : cfg.ectype.ExeCondition 
{
	public const int TYPEID = 968844769;
	public readonly int id;
	public SpecialSwitch(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Holds one level bracket's settings, read as a single block whose length varies with its four
/// counted lists and its nested MonsterSpawn and Spell.
/// </summary>
public sealed class SpeedLvMsg : CfgObject 
{
	public const int TYPEID = -2113136260;
	public readonly int id;
	public readonly cfg.cmd.condition.MinMaxLevel lv;
	public readonly List<int> showbonusid = new List<int>();
	public readonly int ectypeid;
	public readonly int regionid;
	public readonly cfg.map.MonsterSpawn bossref;
	public readonly int bossregion;
	public readonly List<cfg.ectype.SpeedRegionInfo> team1 = new List<cfg.ectype.SpeedRegionInfo>();
	public readonly List<cfg.ectype.SpeedRegionInfo> team2 = new List<cfg.ectype.SpeedRegionInfo>();
	public readonly List<cfg.ectype.SpeedMonsterRefInfo> monsters = new List<cfg.ectype.SpeedMonsterRefInfo>();
	public readonly cfg.ectype.Spell spellmsg;
	public SpeedLvMsg(DataStream fs)
	{
		int _showbonusid;
		int _team1_n;
		int _team2_n;
		int _monsters_n;
		id = fs.GetInt();
		// MinMaxLevel reads its own fields from the same stream, so the count for showbonusid
		// starts wherever that constructor stops.
		lv = new cfg.cmd.condition.MinMaxLevel(fs);
		// The count is read first and then decremented by the while test. A count of 3 passes the
		// test at 3, 2 and 1 and reads three ints. A count of 0 or a negative count reads nothing
		// further and leaves the list empty.
		_showbonusid = fs.GetInt();
		while(_showbonusid-- > 0) 
		{
			showbonusid.Add(fs.GetInt());
		}
		ectypeid = fs.GetInt();
		regionid = fs.GetInt();
		bossref = new cfg.map.MonsterSpawn(fs);
		bossregion = fs.GetInt();
		// team1 and team2 share an element type and a layout, and each has its own count. Their
		// order in the stream is the only thing that separates them, so swapping the two reads
		// would swap the teams.
		_team1_n = fs.GetInt();
		while(_team1_n-- > 0) 
		{
			cfg.ectype.SpeedRegionInfo _e;  _e = new cfg.ectype.SpeedRegionInfo(fs); team1.Add(_e);
		}
		_team2_n = fs.GetInt();
		while(_team2_n-- > 0) 
		{
			cfg.ectype.SpeedRegionInfo _e;  _e = new cfg.ectype.SpeedRegionInfo(fs); team2.Add(_e);
		}
		_monsters_n = fs.GetInt();
		while(_monsters_n-- > 0) 
		{
			cfg.ectype.SpeedMonsterRefInfo _e;  _e = new cfg.ectype.SpeedMonsterRefInfo(fs); monsters.Add(_e);
		}
		// Spell is read last. It contains two counted lists of its own, so the record's total
		// length depends on those counts as well.
		spellmsg = new cfg.ectype.Spell(fs);
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// The MonsterSpawn is read first, then the two ints, with regionid before grade.
/// </summary>
public sealed class SpeedMonsterRefInfo : CfgObject 
{
	public const int TYPEID = -1306858398;
	public readonly cfg.map.MonsterSpawn monsters;
	public readonly int regionid;
	public readonly int grade;
	public SpeedMonsterRefInfo(DataStream fs)
	{
		monsters = new cfg.map.MonsterSpawn(fs);
		regionid = fs.GetInt();
		grade = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// This is a fixed pair of ints, regionid then needgrade, and it is the element type of both team
/// lists in SpeedLvMsg.
/// </summary>
public sealed class SpeedRegionInfo : CfgObject 
{
	public const int TYPEID = -753291011;
	public readonly int regionid;
	public readonly int needgrade;
	public SpeedRegionInfo(DataStream fs)
	{
		regionid = fs.GetInt();
		needgrade = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// This reads two TimeControler records back to back, open first and then finish, which comes to
/// six ints in all.
/// </summary>
public sealed class SpeedTimeInfo : CfgObject 
{
	public const int TYPEID = -2094277866;
	public readonly cfg.ectype.TimeControler open;
	public readonly cfg.ectype.TimeControler finish;
	public SpeedTimeInfo(DataStream fs)
	{
		open = new cfg.ectype.TimeControler(fs);
		finish = new cfg.ectype.TimeControler(fs);
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// refreshtime is read first, then the counted positions list, then the counted runeinfo list. Each
/// Vector2 and RuneInfo consumes its own fields from the stream.
/// </summary>
public sealed class Spell : CfgObject 
{
	public const int TYPEID = -866024004;
	public readonly int refreshtime;
	public readonly List<cfg.map.Vector2> positions = new List<cfg.map.Vector2>();
	public readonly List<cfg.ectype.RuneInfo> runeinfo = new List<cfg.ectype.RuneInfo>();
	public Spell(DataStream fs)
	{
		int _positions;
		int _runeinfo;
		refreshtime = fs.GetInt();
		_positions = fs.GetInt();
		while(_positions-- > 0) 
		{
			cfg.map.Vector2 _e;  _e = new cfg.map.Vector2(fs); positions.Add(_e);
		}
		_runeinfo = fs.GetInt();
		while(_runeinfo-- > 0) 
		{
			cfg.ectype.RuneInfo _e;  _e = new cfg.ectype.RuneInfo(fs); runeinfo.Add(_e);
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// These are named int values with no stream reading. NULL is -1 and the others start at 1, so 0 is
/// not one of them.
/// </summary>
public sealed class StarCondition 
{
	public const int NULL = -1;
	public const int CLEAR = 1;
	public const int DEAD_TIMES_LOWER_THAN = 2;
	public const int CLEAR_IN_SECONDS = 3;
	public StarCondition()
	{
		}
	
}
/// <summary>
/// This reads condition, then description, then value. The string sits between the two ints, so its
/// encoded length decides where value starts.
/// </summary>
public sealed class StarConditionInfo : CfgObject 
{
	public const int TYPEID = -911604277;
	public readonly int condition;
	public readonly string description;
	public readonly int value;
	public StarConditionInfo(DataStream fs)
	{
		condition = fs.GetInt();
		description = fs.GetString();
		value = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Action's base fields are read first, then the single id.
/// </summary>
public sealed class StopTimer : cfg.ectype.Action 
{
	public const int TYPEID = -962209033;
	public readonly int id;
	public StopTimer(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Holds one story instance's settings. Its fixed fields surround a single counted starcondition
/// list, and several nested condition and bonus objects are read in place.
/// </summary>
public sealed class StoryEctype : CfgObject 
{
	public const int TYPEID = -340821055;
	public readonly int id;
	public readonly string storyname;
	public readonly string introduction;
	public readonly int chapter;
	public readonly int section;
	public readonly cfg.cmd.condition.TiLi costtili;
	public readonly cfg.cmd.condition.MinLevel openlevel;
	public readonly int battlepower;
	public readonly int sweepcondition;
	public readonly List<cfg.ectype.StarConditionInfo> starcondition = new List<cfg.ectype.StarConditionInfo>();
	public readonly cfg.cmd.action.MultiBonus starbonus;
	public readonly cfg.cmd.action.MultiBonus ectypedrop;
	public readonly cfg.cmd.condition.DayLimit daylimit;
	public readonly string bgmpic;
	public readonly bool ifend;
	public StoryEctype(DataStream fs)
	{
		int _starcondition;
		id = fs.GetInt();
		storyname = fs.GetString();
		introduction = fs.GetString();
		chapter = fs.GetInt();
		section = fs.GetInt();
		costtili = new cfg.cmd.condition.TiLi(fs);
		openlevel = new cfg.cmd.condition.MinLevel(fs);
		battlepower = fs.GetInt();
		sweepcondition = fs.GetInt();
		// The count prefix for starcondition. Each StarConditionInfo consumes an int, a string and
		// an int before the next one begins.
		_starcondition = fs.GetInt();
		while(_starcondition-- > 0) 
		{
			cfg.ectype.StarConditionInfo _e;  _e = new cfg.ectype.StarConditionInfo(fs); starcondition.Add(_e);
		}
		// starbonus and ectypedrop share the MultiBonus type and are told apart only by read
		// order.
		starbonus = new cfg.cmd.action.MultiBonus(fs);
		ectypedrop = new cfg.cmd.action.MultiBonus(fs);
		daylimit = new cfg.cmd.condition.DayLimit(fs);
		bgmpic = fs.GetString();
		ifend = fs.GetBool();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
public sealed class StoryLayout : CfgObject 
{
	public const int TYPEID = -142124525;
	public readonly int id;
	public readonly List<cfg.ectype.Enviroment> enviroments = new List<cfg.ectype.Enviroment>();
	public readonly List<cfg.ectype.Layout> layouts = new List<cfg.ectype.Layout>();
	public readonly Dictionary<int, cfg.ectype.Layout> layouts_id = new Dictionary<int, cfg.ectype.Layout>();
	public readonly int storyexitscene;
	public readonly cfg.map.Vector2 storyexitposition;
	public readonly float exitrotation;
	/// <summary>
	/// Environments and layouts go into lists; layouts are also stored by id, and Dictionary.Add throws
	/// ArgumentException on a duplicate id, so two layouts sharing an id abort loading the whole
	/// record.
	/// </summary>
	public StoryLayout(DataStream fs)
	{
		int _enviroments;
		int _layouts;
		id = fs.GetInt();
		_enviroments = fs.GetInt();
		while(_enviroments-- > 0) 
		{
			cfg.ectype.Enviroment _e;  _e = new cfg.ectype.Enviroment(fs); enviroments.Add(_e);
		}
		_layouts = fs.GetInt();
		while(_layouts-- > 0) 
		{
			// layouts_id.Add runs before layouts.Add, so a duplicate id throws before that layout
			// reaches either collection.
			cfg.ectype.Layout _v;  _v = new cfg.ectype.Layout(fs); layouts_id.Add(_v.id, _v); layouts.Add(_v);
		}
		// The exit scene, position and rotation follow the variable-length layouts list, so their
		// position in the stream depends on every Layout read before them.
		storyexitscene = fs.GetInt();
		storyexitposition = new cfg.map.Vector2(fs);
		exitrotation = fs.GetFloat();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// The ExeCondition base fields are read first, then time as an int.
/// </summary>
public sealed class SurviveTime : cfg.ectype.ExeCondition 
{
	public const int TYPEID = 1100093043;
	public readonly int time;
	public SurviveTime(DataStream fs) : base(fs)
	{
		time = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// These are named int values with no stream reading. NULL is -1, CLEAR is 1 and THREE_STAR is 2.
/// </summary>
public sealed class SweepCondition 
{
	public const int NULL = -1;
	public const int CLEAR = 1;
	public const int THREE_STAR = 2;
	public SweepCondition()
	{
		}
	
}
/// <summary>
/// Reads Action's base fields and then a counted list of Case records. SwitchUntil has exactly the
/// same layout, so only the TYPEID tells the two apart.
/// </summary>
public sealed class Switch : cfg.ectype.Action 
{
	public const int TYPEID = -1070349024;
	public readonly List<cfg.ectype.Case> cases = new List<cfg.ectype.Case>();
	public Switch(DataStream fs) : base(fs)
	{
		int _cases;
		_cases = fs.GetInt();
		while(_cases-- > 0) 
		{
			cfg.ectype.Case _e;  _e = new cfg.ectype.Case(fs); cases.Add(_e);
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Same read sequence as Switch: base Action fields, then a count followed by that many Case
/// records.
/// </summary>
public sealed class SwitchUntil : cfg.ectype.Action 
{
	public const int TYPEID = -841220578;
	public readonly List<cfg.ectype.Case> cases = new List<cfg.ectype.Case>();
	public SwitchUntil(DataStream fs) : base(fs)
	{
		int _cases;
		_cases = fs.GetInt();
		while(_cases-- > 0) 
		{
			cfg.ectype.Case _e;  _e = new cfg.ectype.Case(fs); cases.Add(_e);
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// These are named int values. Unlike the other value sets here, SELF uses 0.
/// </summary>
public sealed class TargetType 
{
	public const int NULL = -1;
	public const int SELF = 0;
	public const int BASE = 1;
	public TargetType()
	{
		}
	
}
/// <summary>
/// A large record with seven counted lists interleaved among fixed fields. Every count must sit
/// exactly where the constructor expects it, or every later field is misread.
/// </summary>
public sealed class TeamFight : CfgObject 
{
	public const int TYPEID = 1513980487;
	public readonly int id;
	public readonly int mainregionid;
	public readonly int airwallregionid;
	public readonly int team1bornregionid;
	public readonly int team2bornregionid;
	public readonly List<cfg.common.DayTimeRange> opentimes = new List<cfg.common.DayTimeRange>();
	public readonly int extrabonustimes;
	public readonly int dailywintimes;
	public readonly cfg.cmd.action.MultiBonus dailywinbonus;
	public readonly int winscore;
	public readonly int losescore;
	public readonly int drawscore;
	public readonly List<cfg.ectype.GradeBonus> weekscorebonus = new List<cfg.ectype.GradeBonus>();
	public readonly int roundtime;
	public readonly int timeouttime;
	public readonly int matchsucccountdown;
	public readonly List<int> roundvipdeltagroup = new List<int>();
	public readonly List<cfg.ectype.TeamFightLevelGroup> levelgroups = new List<cfg.ectype.TeamFightLevelGroup>();
	public readonly int preparetime;
	public readonly int completeneedkillnum;
	public readonly List<cfg.map.Vector2> bornpositions = new List<cfg.map.Vector2>();
	public readonly List<cfg.map.Vector2> revivepositions = new List<cfg.map.Vector2>();
	public readonly int runefirstrefreshtime;
	public readonly cfg.ectype.Spell runeinfo;
	public readonly List<cfg.ectype.Evaluate> evaluate = new List<cfg.ectype.Evaluate>();
	public TeamFight(DataStream fs)
	{
		int _opentimes;
		int _weekscorebonus;
		int _roundvipdeltagroup;
		int _levelgroups;
		int _bornpositions;
		int _revivepositions;
		int _evaluate;
		// The five region ids are read first, in this order: main, air wall, team1 born, then
		// team2 born.
		id = fs.GetInt();
		mainregionid = fs.GetInt();
		airwallregionid = fs.GetInt();
		team1bornregionid = fs.GetInt();
		team2bornregionid = fs.GetInt();
		_opentimes = fs.GetInt();
		while(_opentimes-- > 0) 
		{
			cfg.common.DayTimeRange _e;  _e = new cfg.common.DayTimeRange(fs); opentimes.Add(_e);
		}
		extrabonustimes = fs.GetInt();
		dailywintimes = fs.GetInt();
		dailywinbonus = new cfg.cmd.action.MultiBonus(fs);
		// The three scores are read win, lose, draw, and TeamFightLevelGroup uses the same order
		// for its bonuses.
		winscore = fs.GetInt();
		losescore = fs.GetInt();
		drawscore = fs.GetInt();
		_weekscorebonus = fs.GetInt();
		while(_weekscorebonus-- > 0) 
		{
			cfg.ectype.GradeBonus _e;  _e = new cfg.ectype.GradeBonus(fs); weekscorebonus.Add(_e);
		}
		roundtime = fs.GetInt();
		timeouttime = fs.GetInt();
		matchsucccountdown = fs.GetInt();
		// roundvipdeltagroup is a counted list of plain ints read with GetInt and carries no
		// nested objects.
		_roundvipdeltagroup = fs.GetInt();
		while(_roundvipdeltagroup-- > 0) 
		{
			roundvipdeltagroup.Add(fs.GetInt());
		}
		_levelgroups = fs.GetInt();
		while(_levelgroups-- > 0) 
		{
			cfg.ectype.TeamFightLevelGroup _e;  _e = new cfg.ectype.TeamFightLevelGroup(fs); levelgroups.Add(_e);
		}
		preparetime = fs.GetInt();
		completeneedkillnum = fs.GetInt();
		_bornpositions = fs.GetInt();
		while(_bornpositions-- > 0) 
		{
			cfg.map.Vector2 _e;  _e = new cfg.map.Vector2(fs); bornpositions.Add(_e);
		}
		_revivepositions = fs.GetInt();
		while(_revivepositions-- > 0) 
		{
			cfg.map.Vector2 _e;  _e = new cfg.map.Vector2(fs); revivepositions.Add(_e);
		}
		// runefirstrefreshtime is a separate int read just before the Spell. The Spell then reads
		// its own refreshtime as its first field.
		runefirstrefreshtime = fs.GetInt();
		runeinfo = new cfg.ectype.Spell(fs);
		_evaluate = fs.GetInt();
		while(_evaluate-- > 0) 
		{
			cfg.ectype.Evaluate _e;  _e = new cfg.ectype.Evaluate(fs); evaluate.Add(_e);
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Reads level, then three MultiBonus objects in win, lose, draw order.
/// </summary>
public sealed class TeamFightLevelGroup : CfgObject 
{
	public const int TYPEID = 1644654338;
	public readonly int level;
	public readonly cfg.cmd.action.MultiBonus winbonus;
	public readonly cfg.cmd.action.MultiBonus losebonus;
	public readonly cfg.cmd.action.MultiBonus drawbonus;
	public TeamFightLevelGroup(DataStream fs)
	{
		level = fs.GetInt();
		winbonus = new cfg.cmd.action.MultiBonus(fs);
		losebonus = new cfg.cmd.action.MultiBonus(fs);
		drawbonus = new cfg.cmd.action.MultiBonus(fs);
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// These are named int values: NULL is -1, OPEN is 1 and CLOSED is 2.
/// </summary>
public sealed class TeamFightStage 
{
	public const int NULL = -1;
	public const int OPEN = 1;
	public const int CLOSED = 2;
	public TeamFightStage()
	{
		}
	
}
/// <summary>
/// The constructor reads desc, dailylimit and teamernumber before the timeinfo list, which differs
/// from the order the fields are declared in. The stream follows the constructor's order, not the
/// declarations.
/// </summary>
public sealed class TeamSpeed : CfgObject 
{
	public const int TYPEID = 1526192766;
	public readonly int battlelast;
	public readonly int singuplast;
	public readonly List<cfg.ectype.SpeedTimeInfo> timeinfo = new List<cfg.ectype.SpeedTimeInfo>();
	public readonly List<cfg.ectype.SpeedLvMsg> lvmsg = new List<cfg.ectype.SpeedLvMsg>();
	public readonly Dictionary<int, cfg.ectype.SpeedLvMsg> lvmsg_id = new Dictionary<int, cfg.ectype.SpeedLvMsg>();
	public readonly string desc;
	public readonly cfg.cmd.condition.DayLimit dailylimit;
	public readonly int teamernumber;
	public TeamSpeed(DataStream fs)
	{
		int _timeinfo;
		int _lvmsg;
		battlelast = fs.GetInt();
		singuplast = fs.GetInt();
		desc = fs.GetString();
		dailylimit = new cfg.cmd.condition.DayLimit(fs);
		teamernumber = fs.GetInt();
		_timeinfo = fs.GetInt();
		while(_timeinfo-- > 0) 
		{
			cfg.ectype.SpeedTimeInfo _e;  _e = new cfg.ectype.SpeedTimeInfo(fs); timeinfo.Add(_e);
		}
		_lvmsg = fs.GetInt();
		while(_lvmsg-- > 0) 
		{
			// Each SpeedLvMsg is stored by its id as well as appended to lvmsg. Dictionary.Add
			// throws ArgumentException on a repeated id, which stops the whole TeamSpeed from
			// loading.
			cfg.ectype.SpeedLvMsg _v;  _v = new cfg.ectype.SpeedLvMsg(fs); lvmsg_id.Add(_v.id, _v); lvmsg.Add(_v);
		}
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// MATCH_TIME_MAX and MATCH_SUCCESS_WAITING_TIME are compile-time constants that are not read from
/// the stream.
/// </summary>
public sealed class TeamStoryEctype : CfgObject 
{
	public const int TYPEID = -771110108;
	public const int MATCH_TIME_MAX = 30;
	public const int MATCH_SUCCESS_WAITING_TIME = 5;
	public readonly int id;
	public readonly string bgmpic;
	public readonly string ectypepic;
	public readonly string storyname;
	public readonly string introduction;
	public readonly int preectypeid;
	public readonly int chapterid;
	public readonly cfg.cmd.condition.TiLi costtili;
	public readonly cfg.cmd.condition.MinLevel openlevel;
	public readonly int battlepower;
	public readonly List<cfg.ectype.StarConditionInfo> starcondition = new List<cfg.ectype.StarConditionInfo>();
	public readonly cfg.cmd.action.MultiBonus starbonus;
	public readonly cfg.cmd.action.MultiBonus ectypedrop;
	public readonly cfg.cmd.action.MultiBonus ectypeminbonus;
	public readonly int timelimit;
	public readonly cfg.cmd.condition.VipLimitsLite daylimit;
	public TeamStoryEctype(DataStream fs)
	{
		int _starcondition;
		id = fs.GetInt();
		bgmpic = fs.GetString();
		ectypepic = fs.GetString();
		storyname = fs.GetString();
		introduction = fs.GetString();
		preectypeid = fs.GetInt();
		chapterid = fs.GetInt();
		costtili = new cfg.cmd.condition.TiLi(fs);
		openlevel = new cfg.cmd.condition.MinLevel(fs);
		battlepower = fs.GetInt();
		// The count prefix for starcondition comes after battlepower and before the three
		// MultiBonus objects.
		_starcondition = fs.GetInt();
		while(_starcondition-- > 0) 
		{
			cfg.ectype.StarConditionInfo _e;  _e = new cfg.ectype.StarConditionInfo(fs); starcondition.Add(_e);
		}
		starbonus = new cfg.cmd.action.MultiBonus(fs);
		ectypedrop = new cfg.cmd.action.MultiBonus(fs);
		ectypeminbonus = new cfg.cmd.action.MultiBonus(fs);
		timelimit = fs.GetInt();
		// daylimit here is a VipLimitsLite, whereas StoryEctype reads a DayLimit into its field of
		// the same name, so the two records' layouts differ at this point.
		daylimit = new cfg.cmd.condition.VipLimitsLite(fs);
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Reads three ints in hour, minute, second order. No range is checked, so the values are kept as
/// stored.
/// </summary>
public sealed class TimeControler : CfgObject 
{
	public const int TYPEID = -803216623;
	public readonly int hour;
	public readonly int minute;
	public readonly int second;
	public TimeControler(DataStream fs)
	{
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// Has the same shape as TimeControler with day read before hour, which makes four ints in all.
/// </summary>
public sealed class TimeLimit : CfgObject 
{
	public const int TYPEID = 1731910530;
	public readonly int day;
	public readonly int hour;
	public readonly int minute;
	public readonly int second;
	public TimeLimit(DataStream fs)
	{
		day = fs.GetInt();
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// The Action base fields come first, then a Vector2 position, then rotation as a float.
/// </summary>
public sealed class Transmit : cfg.ectype.Action 
{
	public const int TYPEID = -742058596;
	public readonly cfg.map.Vector2 position;
	public readonly float rotation;
	public Transmit(DataStream fs) : base(fs)
	{
		position = new cfg.map.Vector2(fs);
		rotation = fs.GetFloat();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// The ExeCondition base fields come first, then enviroment and value as two ints.
/// </summary>
public sealed class Variator : cfg.ectype.ExeCondition 
{
	public const int TYPEID = 1022450020;
	public readonly int enviroment;
	public readonly int value;
	public Variator(DataStream fs) : base(fs)
	{
		enviroment = fs.GetInt();
		value = fs.GetInt();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// The five constants are compile-time values and are not read. The stream supplies the fields,
/// including two counted lists and five Broadcast records.
/// </summary>
public sealed class WorldBoss : CfgObject 
{
	public const int TYPEID = -1459565389;
	public const int COINPOINT_OPEN_LEVEL = 30;
	public const float LINE_PARA = 0.5f;
	public const int TALK_INTERVAL = 5;
	public const int TALK_LAST = 5;
	public readonly int id;
	public readonly int monsterid;
	public readonly int mapid;
	public readonly cfg.map.Vector2 position;
	public readonly int fightforce;
	public readonly List<int> showbonusid = new List<int>();
	public readonly string bosstalk;
	public readonly string bossdes;
	public readonly cfg.ectype.Broadcast prebroadcast;
	public readonly cfg.ectype.Broadcast openbroadcast;
	public readonly cfg.ectype.Broadcast ongoingbroadcast;
	public readonly cfg.ectype.Broadcast killbroadcast;
	public readonly cfg.ectype.Broadcast failbroadcast;
	public readonly int beforeopenbroadcasttime;
	public readonly int afteropenbroadcasttime;
	public readonly int afteropenbroadcastinterval;
	public readonly int endtime;
	public readonly List<cfg.ectype.TimeControler> opentimes = new List<cfg.ectype.TimeControler>();
	public readonly float localposx;
	public readonly float localposy;
	public readonly float scale;
	public WorldBoss(DataStream fs)
	{
		int _showbonusid;
		int _opentimes;
		id = fs.GetInt();
		monsterid = fs.GetInt();
		mapid = fs.GetInt();
		position = new cfg.map.Vector2(fs);
		fightforce = fs.GetInt();
		_showbonusid = fs.GetInt();
		while(_showbonusid-- > 0) 
		{
			showbonusid.Add(fs.GetInt());
		}
		bosstalk = fs.GetString();
		bossdes = fs.GetString();
		// The five Broadcast objects share one type and are told apart only by this order: pre,
		// open, ongoing, kill, fail.
		prebroadcast = new cfg.ectype.Broadcast(fs);
		openbroadcast = new cfg.ectype.Broadcast(fs);
		ongoingbroadcast = new cfg.ectype.Broadcast(fs);
		killbroadcast = new cfg.ectype.Broadcast(fs);
		failbroadcast = new cfg.ectype.Broadcast(fs);
		beforeopenbroadcasttime = fs.GetInt();
		afteropenbroadcasttime = fs.GetInt();
		afteropenbroadcastinterval = fs.GetInt();
		endtime = fs.GetInt();
		_opentimes = fs.GetInt();
		// opentimes holds TimeControler entries, three ints each, after its count.
		while(_opentimes-- > 0) 
		{
			cfg.ectype.TimeControler _e;  _e = new cfg.ectype.TimeControler(fs); opentimes.Add(_e);
		}
		// The record ends with three floats: localposx, localposy, then scale.
		localposx = fs.GetFloat();
		localposy = fs.GetFloat();
		scale = fs.GetFloat();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
/// <summary>
/// These are named int values from NULL at -1 through KILLED at 2.
/// </summary>
public sealed class WorldBossStateType 
{
	public const int NULL = -1;
	public const int NOT_EXIED = 0;
	public const int ALIVE = 1;
	public const int KILLED = 2;
	public WorldBossStateType()
	{
		}
	
}
/// <summary>
/// Reads id as an int, then rate and duration as floats.
/// </summary>
public sealed class slowtime : CfgObject 
{
	public const int TYPEID = 1124545306;
	public readonly int id;
	public readonly float rate;
	public readonly float duration;
	public slowtime(DataStream fs)
	{
		id = fs.GetInt();
		rate = fs.GetFloat();
		duration = fs.GetFloat();
		
		}
	
	public override int GetTypeId()
	{
		return TYPEID;
	}
}
}
}
