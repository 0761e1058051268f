/*
 * Healing hit entry with the same stream layout as NormalAttack and FlyWeaponAttack: prevbuffid,
 * succbuffid, then rate and damage as separate count-prefixed float lists.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 治疗效果(伤害)
/// </summary>
public sealed class Heal :  HitPointAction 
{
    public const int TYPEID = -1751796913;

    /// <summary>
    /// 技能效果前置buff
    /// </summary>
    public readonly  int prevbuffid;

    /// <summary>
    /// 技能效果后置buff
    /// </summary>
    public readonly  int succbuffid;

    /// <summary>
    /// 数值的百分比加成/减成，与ATTRIBUTE_PARAM表的y值对应
    /// </summary>
    public readonly  System.Collections.Generic.List<float> rate = new System.Collections.Generic.List<float>();

    /// <summary>
    /// 效果的绝对值加成/减成，与ATTRIBUTE_PARAM表的y值对应
    /// </summary>
    public readonly  System.Collections.Generic.List<float> damage = new System.Collections.Generic.List<float>();

    /// <summary>
    /// HitPointAction reads nothing, so prevbuffid is the first value. A count of zero or less
    /// leaves its list empty, because the loop never runs.
    /// </summary>
    public Heal(DataStream fs) : base(fs) 
    {
        prevbuffid = fs.GetInt();
        succbuffid = fs.GetInt();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { float _e;  _e = fs.GetFloat(); rate.Add(_e); }    }
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { float _e;  _e = fs.GetFloat(); damage.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
