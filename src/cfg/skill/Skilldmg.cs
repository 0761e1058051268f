/*
 * Skill record with identity and display fields, CD and cost numbers, and a list of hit entries of
 * mixed subtypes. Scalars are read in declaration order. The hit list is an int count, and each
 * entry is a type name string followed by fs.GetObject for that name.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 技能
/// </summary>
public sealed class Skilldmg :  CfgObject 
{
    public const int TYPEID = 1707681524;

    public readonly  int id;

    public readonly  string name;

    public readonly  int nextskillid;

    /// <summary>
    /// 动作名
    /// </summary>
    public readonly  string actionname;

    /// <summary>
    /// 动作类型 
    /// </summary>
    public readonly  int actiontype;

    /// <summary>
    /// 图标
    /// </summary>
    public readonly  string icon;

    public readonly  string introduction;

    /// <summary>
    /// 是否通用技能
    /// </summary>
    public readonly  bool isnormal;

    /// <summary>
    /// 技能公共CD
    /// </summary>
    public readonly  float cd;

    /// <summary>
    /// 初始技能花费
    /// </summary>
    public readonly  float cost;

    /// <summary>
    /// 每级增加的技能花费
    /// </summary>
    public readonly  float costperlvl;

    /// <summary>
    /// 效果伤害
    /// </summary>
    public readonly  System.Collections.Generic.List<HitPointAction> hitpoints = new System.Collections.Generic.List<HitPointAction>();

    /// <summary>
    /// Each hit entry is cast to HitPointAction. A stream that names an Action subtype such as
    /// Movement therefore fails with InvalidCastException. HitPointAction subclasses such as
    /// NormalAttack, Heal, BombAttack or BuffAttack pass the cast.
    /// </summary>
    public Skilldmg(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        nextskillid = fs.GetInt();
        actionname = fs.GetString();
        actiontype = fs.GetInt();
        icon = fs.GetString();
        introduction = fs.GetString();
        isnormal = fs.GetBool();
        cd = fs.GetFloat();
        cost = fs.GetFloat();
        costperlvl = fs.GetFloat();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { HitPointAction _e;  _e = (cfg.skill.HitPointAction)fs.GetObject(fs.GetString()); hitpoints.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
