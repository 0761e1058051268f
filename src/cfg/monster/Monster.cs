using System.Text;
using System.Collections.Generic;

namespace cfg.monster
{
/// <summary>
/// 描述:缺省情况下，使用这个默认的参数来决定buff伤害
/// </summary>
public sealed class DefaultAIParam : CfgObject
{
    public const int TYPEID = 164253026;
	/// <summary>
    /// ai类型ViewRangeType.WALK_BACK
    /// </summary>
    public readonly int ai;
	/// <summary>
    /// 主动被动ViewRangeType.WALK_BACK
    /// </summary>
    public readonly bool proactive;
	/// <summary>
    /// 警戒范围ViewRangeType.WALK_BACK
    /// </summary>
    public readonly int guardradius;
	/// <summary>
    /// 追击范围
    /// </summary>
    public readonly int traceradius;
	/// <summary>
    /// 敌对类型ViewRangeType.WALK_BACK
    /// </summary>
    public readonly int hostilitytype;
	/// <summary>
    /// 回血概率 100%,100%
    /// </summary>
    public readonly int walkbackhealhprate;
	/// <summary>
    /// ViewRangeType.WALK_BACK时回血百分比 0.9f,0.9f
    /// </summary>
    public readonly float walkbackhealhppercentrate;

    /// <summary>
    /// Two ints and one float sit between guardradius and the percentage. The percentage is a
    /// fraction, where 0.9 means 90%.
    /// </summary>
    public DefaultAIParam(DataStream fs)
    {
		this.ai = fs.GetInt();
		proactive = fs.GetBool();
		guardradius = fs.GetInt();
		traceradius = fs.GetInt();
		hostilitytype = fs.GetInt();
		walkbackhealhprate = fs.GetInt();
		walkbackhealhppercentrate = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// id:怪物id
/// 描述:怪物配置
/// </summary>
public sealed class Monster : CfgObject
{
    public const int TYPEID = 817550364;
	/// <summary>
    /// 怪物活动掉落货币类型
    /// </summary>
    public const int DROP_CURRENCY_TYPE = 10200001;
	/// <summary>
	/// This is a fixed radius declared on the class, not loaded from data.
	/// </summary>
	public const int TEAM_SHARE_EXP_RADIUS = 50;
    /// <summary>
    /// 怪物 id
    /// </summary>
    public readonly int id;
	/// <summary>
    /// 名称
    /// </summary>
    public readonly string name;
	/// <summary>
    /// 等级
    /// </summary>
    public readonly int level;
	/// <summary>
    /// 类型 比如 野怪， boss, 蜡烛等
    /// </summary>
    public readonly string type;
	/// <summary>
    /// 锁定规则 比如 不会被锁定
    /// </summary>
    public readonly string lockedbywho;
	/// <summary>
    /// 生命力系数
    /// </summary>
    public readonly float hpstrength;
	/// <summary>
    /// 攻击力系数
    /// </summary>
    public readonly float atkstrength;
	/// <summary>
    /// 防御力系数
    /// </summary>
    public readonly float defstrength;
	/// <summary>
    /// 怪物标记
    /// </summary>
    public readonly string title;
	/// <summary>
    /// 阵营
    /// </summary>
    public readonly int camp;
	/// <summary>
    /// 归属者
    /// </summary>
    public readonly string owner;
	/// <summary>
    /// 怪物介绍
    /// </summary>
    public readonly string introduce;
	/// <summary>
    /// 是否是boss
    /// </summary>
    public readonly bool isboss;
	/// <summary>
    /// 闲聊
    /// </summary>
    public readonly List<string> battletalk = new List<string>();
	/// <summary>
    /// 战斗时闲聊概率
    /// </summary>
    public readonly float battletalkprobability;
	/// <summary>
    /// 攻击语音
    /// </summary>
    public readonly int attackvoice;
	/// <summary>
    /// 受击语音
    /// </summary>
    public readonly int beattackvoice;
	/// <summary>
    /// 死亡语音
    /// </summary>
    public readonly int deadvoice;
	/// <summary>
    /// 巡视语音
    /// </summary>
    public readonly int patrolvoice;
	/// <summary>
    /// 怪物模型路径
    /// </summary>
    public readonly string modelname;
	/// <summary>
    /// 模型缩放
    /// </summary>
    public readonly float scale;
	/// <summary>
    /// 被攻击时的闪光
    /// </summary>
    public readonly int beattackedlight;
	public readonly cfg.monster.DefaultAIParam defaultai;
	/// <summary>
    /// AI+出生点 随机怪物生生成的概率
    /// </summary>
    public readonly int weight;
	/// <summary>
    /// 玩家出生动作
    /// </summary>
    public readonly bool playerbornaction;
	/// <summary>
    /// 怪物出生保护时间 毫秒
    /// </summary>
    public readonly int bornprotecttime;
	/// <summary>
    /// 属性
    /// </summary>
    public readonly cfg.fight.Attr attr;
	/// <summary>
    /// 巡逻速度
    /// </summary>
    public readonly float patrolspeed;
	/// <summary>
    /// 击杀怪物掉落的经验
    /// </summary>
    public readonly int dropexp;
	/// <summary>
    /// 击杀怪物掉落的灵石
    /// </summary>
    public readonly int dropcurrencynum;
	/// <summary>
    /// 掉落
    /// </summary>
    public readonly List<cfg.monster.MultiRoundDrop> drops = new List<cfg.monster.MultiRoundDrop>();

    /// <summary>
    /// The nested DefaultAIParam and Attr objects consume their own bytes inline, so any change to
    /// their layout shifts every Monster field read after them.
    /// </summary>
    public Monster(DataStream fs)
    {
		id = fs.GetInt();
		name = fs.GetString();
		level = fs.GetInt();
		type = fs.GetString();
		lockedbywho = fs.GetString();
		hpstrength = fs.GetFloat();
		atkstrength = fs.GetFloat();
		defstrength = fs.GetFloat();
		title = fs.GetString();
		camp = fs.GetInt();
		owner = fs.GetString();
		introduce = fs.GetString();
		isboss = fs.GetBool();
        {
            int len = fs.GetInt();
            // A count of zero leaves battletalk empty.
            while(len-- > 0){battletalk.Add(fs.GetString());}
        }
		battletalkprobability = fs.GetFloat();
		attackvoice = fs.GetInt();
		beattackvoice = fs.GetInt();
		deadvoice = fs.GetInt();
		patrolvoice = fs.GetInt();
		modelname = fs.GetString();
		scale = fs.GetFloat();
		beattackedlight = fs.GetInt();
		this.defaultai = new cfg.monster.DefaultAIParam(fs);
		weight = fs.GetInt();
		playerbornaction = fs.GetBool();
		bornprotecttime = fs.GetInt();
		attr = new cfg.fight.Attr(fs);
		patrolspeed = fs.GetFloat();
		dropexp = fs.GetInt();
		dropcurrencynum = fs.GetInt();
        {
            int len = fs.GetInt();
            // Each drop entry is a Drop followed by its repeat count.
            while(len-- > 0){drops.Add(new cfg.monster.MultiRoundDrop(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// voiceid:声音id
/// voicetype:播放类型
/// playrate:播放概率
/// minvolume:音量
/// maxvolume:音量
/// 描述:怪物语音播放
/// </summary>
public sealed class MonsterVoice : CfgObject
{
    public const int TYPEID = 731991670;
    public readonly int voiceid;
	/// <summary>
    /// 怪物语音类型
    /// </summary>
    public readonly string voicetype;
	/// <summary>
    /// 定时权重
    /// </summary>
    public readonly List<int> voicelist = new List<int>();
	/// <summary>
    /// 播放概率
    /// </summary>
    public readonly float playrate;
	/// <summary>
    /// 最小音量
    /// </summary>
    public readonly float minvolume;
	/// <summary>
    /// 最大音量
    /// </summary>
    public readonly float maxvolume;

    public MonsterVoice(DataStream fs)
    {
		voiceid = fs.GetInt();
		voicetype = fs.GetString();
        {
            int len = fs.GetInt();
            while(len-- > 0){voicelist.Add(fs.GetInt());}
        }
		playrate = fs.GetFloat();
		minvolume = fs.GetFloat();
		maxvolume = fs.GetFloat();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:多轮掉落
/// </summary>
public sealed class MultiRoundDrop : CfgObject
{
    public const int TYPEID = -1827439134;
	/// <summary>
    /// 一次掉落
    /// </summary>
    public readonly cfg.cmd.action.Drop drop;
	/// <summary>
    /// 组合掉落次数
    /// </summary>
    public readonly int num;

    /// <summary>
    /// The Drop payload comes first and the round count after it.
    /// </summary>
    public MultiRoundDrop(DataStream fs)
    {
		drop = new cfg.cmd.action.Drop(fs);
		num = fs.GetInt();
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// modelname:怪物模型名称
/// attackrange:攻击范围
/// 描述:怪物模型与技能绑定配置，怪物模型不同的技能组合
/// </summary>
public sealed class SkillModelBind : CfgObject
{
    public const int TYPEID = 876461363;
	/// <summary>
    /// 怪物模型名称
    /// </summary>
    public readonly string modelname;
	/// <summary>
    /// 攻击范围
    /// </summary>
    public readonly float attackrange;
	/// <summary>
    /// 该模型怪物可以使用的技能
    /// </summary>
    public readonly List<int> skills = new List<int>();

    public SkillModelBind(DataStream fs)
    {
		modelname = fs.GetString();
		attackrange = fs.GetFloat();
        {
            int len = fs.GetInt();
            while(len-- > 0){skills.Add(fs.GetInt());}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
}
