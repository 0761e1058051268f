/*
 * Basic damage entry, also used as the element type of BombAttack.damages. It reads two buff ids,
 * then rate and damage as separate count-prefixed float lists.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 普通攻击(伤害)
/// </summary>
public sealed class NormalAttack :  HitPointAction 
{
    public const int TYPEID = -1132094346;

    /// <summary>
    /// 攻击时前置buff
    /// </summary>
    public readonly  int prevbuffid;

    /// <summary>
    /// 攻击时后置buff
    /// </summary>
    public readonly  int succbuffid;

    /// <summary>
    /// 数值的百分比加成/减成，与ATTRIBUTE_PARAM表的y值对应
    /// </summary>
    public readonly  System.Collections.Generic.List<float> rate = new System.Collections.Generic.List<float>();

    /// <summary>
    /// 数值的绝对值加成/减成，与ATTRIBUTE_PARAM表的y值对应
    /// </summary>
    public readonly  System.Collections.Generic.List<float> damage = new System.Collections.Generic.List<float>();

    /// <summary>
    /// The base reads nothing, so a record with counts 1 and 2 spans seven values: two buff ids,
    /// count 1, one float, count 2, two floats.
    /// </summary>
    public NormalAttack(DataStream fs) : base(fs) 
    {
        prevbuffid = fs.GetInt();
        succbuffid = fs.GetInt();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { float _e;  _e = fs.GetFloat(); rate.Add(_e); }    }
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { float _e;  _e = fs.GetFloat(); damage.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
