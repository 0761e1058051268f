/*
 * Extends ModelActionBase with skill timing, targeting and movement settings, plus three tables
 * indexed by id: attack lists, hit zones and hit effects. The base fields are read first, then the
 * twelve scalar fields declared here, then the three tables. Each table is an int count followed
 * by records, and each record is added to both a list and a lookup dictionary.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 技能特有的动作（在ModelAction的基础上额外支持：无限奔跑、攻击范围…）
/// </summary>
public sealed class SkillAction : ModelActionBase 
{
    public const int TYPEID = -1358103392;

    /// <summary>
    /// 目标与自己敌人
    /// </summary>
    public const int TARGET_ENERMY = 1;

    /// <summary>
    /// 目标与自己友方
    /// </summary>
    public const int TARGET_TEAMMATE = 2;

    /// <summary>
    /// 目标为自己
    /// </summary>
    public const int TARGET_SELF = 3;

    /// <summary>
    /// 目标范围内全部
    /// </summary>
    public const int TARGET_ALL = 4;

    /// <summary>
    /// 施法者
    /// </summary>
    public const int RELATE_SELF = 1;

    /// <summary>
    /// 受击者
    /// </summary>
    public const int RELATE_TARGET = 2;

    /// <summary>
    /// Compile-time value 1. The constructor always reads nextskillexpiretime from the stream and
    /// never falls back to this constant.
    /// </summary>
    public const float DEFAULT_NEXTSKILLEXPIRETIME = 1F;

    /// <summary>
    /// 下一个动作在多长时间内播放
    /// </summary>
    public readonly  float nextskillexpiretime;

    /// <summary>
    /// 动作内打击停止时间,此段时间后脚步和移动摄像机不再受影响
    /// </summary>
    public readonly  float endattackingtime;

    /// <summary>
    /// 是否只能对目标使用
    /// </summary>
    public readonly  bool needtarget;

    /// <summary>
    /// 是否显示技能施放进度
    /// </summary>
    public readonly  bool showprogress;

    /// <summary>
    /// 是否可打断
    /// </summary>
    public readonly  bool caninterrupt;

    /// <summary>
    /// 攻击范围，用于攻击前判断目标合法性
    /// </summary>
    public readonly  float attackrange;

    /// <summary>
    /// 是否显示攻击范围辅助器
    /// </summary>
    public readonly  bool showattackaera;

    /// <summary>
    /// 是否可转身
    /// </summary>
    public readonly  bool canrotate;

    /// <summary>
    /// 是否可移动
    /// </summary>
    public readonly  bool canmove;

    /// <summary>
    /// 何时可以移动（单位：秒）
    /// </summary>
    public readonly  float startmovetime;

    /// <summary>
    /// 何时结束移动 （>endattackingtime则表示无结束时间 单位：秒）
    /// </summary>
    public readonly  float endmovetime;

    /// <summary>
    /// 执行命令的针对对象 1：攻击者 2：受击者
    /// </summary>
    public readonly  int relatetype;

    /// <summary>
    /// 招式组合
    /// </summary>
    public readonly  System.Collections.Generic.List<AttackList> attacklists = new System.Collections.Generic.List<AttackList>();

    /// <summary>
    /// attacklists_id, hitzones_id and beattackeffects_id mirror their lists, keyed by each
    /// record's id. They are filled with Dictionary.Add, so a duplicate id throws ArgumentException
    /// and stops the load.
    /// </summary>
    public readonly  System.Collections.Generic.Dictionary<int, AttackList> attacklists_id = new System.Collections.Generic.Dictionary<int, AttackList>();

    public readonly  System.Collections.Generic.List<HitZone> hitzones = new System.Collections.Generic.List<HitZone>();

    public readonly  System.Collections.Generic.Dictionary<int, HitZone> hitzones_id = new System.Collections.Generic.Dictionary<int, HitZone>();

    public readonly  System.Collections.Generic.List<BeAttackEffect> beattackeffects = new System.Collections.Generic.List<BeAttackEffect>();

    public readonly  System.Collections.Generic.Dictionary<int, BeAttackEffect> beattackeffects_id = new System.Collections.Generic.Dictionary<int, BeAttackEffect>();

    /// <summary>
    /// The full read order is the base fields from actionname through the effects table, then
    /// nextskillexpiretime to relatetype, then the three tables. Moving any step misaligns every
    /// value after it.
    /// </summary>
    public SkillAction(DataStream fs) : base(fs) 
    {
        nextskillexpiretime = fs.GetFloat();
        endattackingtime = fs.GetFloat();
        needtarget = fs.GetBool();
        showprogress = fs.GetBool();
        caninterrupt = fs.GetBool();
        attackrange = fs.GetFloat();
        showattackaera = fs.GetBool();
        canrotate = fs.GetBool();
        canmove = fs.GetBool();
        startmovetime = fs.GetFloat();
        // Under the rule in its own comment, endmovetime 5 with endattackingtime 1.2 means
        // movement never ends, while 0.8 ends it at 0.8 seconds.
        endmovetime = fs.GetFloat();
        // Read as a plain int. The values 1 and 2 match RELATE_SELF and RELATE_TARGET, but the
        // constructor does not check that.
        relatetype = fs.GetInt();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { AttackList _e; _e = new AttackList(fs); attacklists.Add(_e); attacklists_id.Add(_e.id, _e); }    }
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { HitZone _e; _e = new HitZone(fs); hitzones.Add(_e); hitzones_id.Add(_e.id, _e); }    }
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { BeAttackEffect _e; _e = new BeAttackEffect(fs); beattackeffects.Add(_e); beattackeffects_id.Add(_e.id, _e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
