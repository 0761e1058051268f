namespace cfg.achievement 
{
/// <summary>
/// Record read from the stream in a fixed field order; the constructor must read exactly the fields
/// the data writer wrote, in the same order.
/// </summary>
public sealed class Achievement : CfgObject
{
	/// <summary>
	/// Type tag returned by GetTypeId so callers can tell record kinds apart without casting.
	/// </summary>
	public const int TYPEID = 94022;
	// 成就ID
	public readonly int id; 
	// 成就类型
	public readonly int achievementtype; 
	/// <summary>
	/// Read right after achievementtype; the name is stored next to its id rather than looked up.
	/// </summary>
	public readonly string achievementtypename; 
	// 0、成长类成就，分多级，分开且各自独立
	// 1、常规成就，不分级，有进度概念，进度完成即可达成成就 
	public readonly int type; 
	// 成就值，对应计数模块中的数值 
	public readonly int value; 
	//成就值是否为参考数量 
	public readonly bool isamount; 
	// 成就达成概要，例如“40级”、“红色移动速度药水”等 
	public readonly string name; 
	// 成就细节描述 
	public readonly string detail; 
	// 成就值 
	public readonly cfg.cmd.action.ChengJiu chengjiupoint; 
	// 绑定元宝 
	public readonly cfg.cmd.action.BindYuanBao bindyuanbao; 
	// 图标 
	public readonly string icon;

	/// <summary>
	/// Each read advances the stream, so reordering or dropping any line shifts every later field
	/// and misreads the rest of the record.
	/// </summary>
	public Achievement(DataStream fs)
	{
		id = fs.GetInt();
		achievementtype = fs.GetInt();
		achievementtypename = fs.GetString();
		type = fs.GetInt();
		value = fs.GetInt();
		isamount = fs.GetBool();
		name = fs.GetString();
		detail = fs.GetString();
		// The nested ChengJiu and BindYuanBao records are read inline from the same stream,
		// consuming their own fields before icon is read.
		chengjiupoint = new cfg.cmd.action.ChengJiu(fs);
		bindyuanbao = new cfg.cmd.action.BindYuanBao(fs);
		icon = fs.GetString();
	}

	/// <summary>
	/// Returns the constant tag so every instance of this class reports the same id.
	/// </summary>
	public override int GetTypeId() { return TYPEID; }
}
	
/// <summary>
/// table: Achievement
/// </summary>
public sealed class AchievementType 
{
    /// <summary>
    /// The value -1 marks "no type", so valid type values start at 0.
    /// </summary>
    public const int NULL = -1; 
	/// <summary>
	/// val: 0
	/// </summary>
    public const int TASK = 0; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int GROWUP = 1; 
	/// <summary>
	/// val: 2
	/// </summary>
    public const int LOGIN = 2; 
	/// <summary>
	/// val: 3
	/// </summary>
    public const int WEALTH = 3; 
	/// <summary>
	/// val: 4
	/// </summary>
    public const int FIGHT = 4; 
	/// <summary>
	/// val: 5
	/// </summary>
    public const int EQUIPE = 5; 
	/// <summary>
	/// val: 6
	/// </summary>
    public const int ECTYPE = 6; 
	/// <summary>
	/// val: 7
	/// </summary>
    public const int PVP = 7; 
	/// <summary>
	/// val: 8
	/// </summary>
    public const int OTHER = 8; 
	/// <summary>
	/// val: 9
	/// </summary>
    public const int SOCIAL = 9; 
	/// <summary>
	/// val: 10
	/// </summary>
    public const int BOSS = 10; 

}


/// <summary>
/// table: Achievement
/// </summary>
public sealed class CounterType 
{
    /// <summary>
    /// The value -1 marks "no counter"; real counter ids run from 0 to 29 without gaps.
    /// </summary>
    public const int NULL = -1; 
	// 计数器名称 
	/// <summary>
	/// val: 0 任务主线进度
	/// </summary>
    public const int TASK_MAINLINE = 0; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int LEVEL = 1; 
	/// <summary>
	/// val: 2
	/// </summary>
    public const int REBORN_LEVEL = 2; 
	/// <summary>
	/// val: 3
	/// </summary>
    public const int SKILL_LEVEL = 3; 
	/// <summary>
	/// val: 4
	/// </summary>
    public const int CONTINUE_LOGIN = 4; 
	/// <summary>
	/// val: 5
	/// </summary>
    public const int XUNIBI_NUM = 5; 
	/// <summary>
	/// val: 6
	/// </summary>
    public const int KILL_MONSTER = 6; 
	/// <summary>
	/// val: 7
	/// </summary>
    public const int KILL_BOSS = 7; 
	/// <summary>
	/// val: 8
	/// </summary>
    public const int ANNEAL_EQUIP = 8; 
	/// <summary>
	/// val: 9
	/// </summary>
    public const int PERFUSE_EQUIP = 9; 
	/// <summary>
	/// val: 10
	/// </summary>
    public const int PASS_NORMAL_ECTYPE = 10; 
	/// <summary>
	/// val: 11
	/// </summary>
    public const int PASS_ELITE_ECTYPE = 11; 
	/// <summary>
	/// val: 12
	/// </summary>
    public const int PASS_EVIL_ECTYPE = 12; 
	/// <summary>
	/// val: 13
	/// </summary>
    public const int ARENA = 13; 
	/// <summary>
	/// val: 14
	/// </summary>
    public const int FRIEND_NUM = 14; 
	/// <summary>
	/// val: 15
	/// </summary>
    public const int PASS_DAILY_ECTYPE = 15; 
	/// <summary>
	/// val: 16
	/// </summary>
    public const int PASS_ARENA_ECTYPE = 16; 
	/// <summary>
	/// val: 17
	/// </summary>
    public const int PASS_EXP_ECTYPE = 17; 
	/// <summary>
	/// val: 18
	/// </summary>
    public const int PASS_CURRENCY_ECTYPE = 18; 
	/// <summary>
	/// val: 19
	/// </summary>
    public const int PASS_STORY_ECTYPE = 19; 
	/// <summary>
	/// val: 20
	/// </summary>
    public const int PASS_CLIMB_TOWER_ECTYPE = 20; 
	/// <summary>
	/// val: 21
	/// </summary>
    public const int PASS_ZAOHUA_ECTYPE = 21; 
	/// <summary>
	/// val: 22
	/// </summary>
    public const int PASS_PERSONAL_BOSS_ECTYPE = 22; 
	/// <summary>
	/// val: 23
	/// </summary>
    public const int PASS_CHALLENGE_ECTYPE = 23; 
	/// <summary>
	/// val: 24
	/// </summary>
    public const int PVP_1V1_WIN = 24; 
	/// <summary>
	/// val: 25
	/// </summary>
    public const int PVP_3V3_WIN = 25; 
	/// <summary>
	/// val: 26
	/// </summary>
    public const int PVP_HUIWU_WIN = 26; 
	/// <summary>
	/// val: 27
	/// </summary>
    public const int PVP_ZHENGBA_WIN = 27; 
	/// <summary>
	/// val: 28
	/// </summary>
    public const int PASS_PET_ECTYPE = 28; 
	/// <summary>
	/// val: 29
	/// </summary>
    public const int PASS_TALISMAN_ECTYPE = 29; 

}


/// <summary>
/// table: Achievement
/// </summary>
public sealed class Status 
{
    /// <summary>
    /// The value -1 means the player has no such achievement, separate from NOTCOMPLETED at 0.
    /// </summary>
    public const int NULL = -1; 
	// -1、无成就；0、该成就未完成；1、该成就已完成但该玩家未获取奖励；2、该玩家已获取过成就奖励
	/// <summary>
	/// val: 0
	/// </summary>
    public const int NOTCOMPLETED = 0; 
	/// <summary>
	/// val: 1
	/// </summary>
    public const int COMPLETED = 1; 
	/// <summary>
	/// val: 2
	/// </summary>
    public const int GETREWARD = 2; 

}
}
