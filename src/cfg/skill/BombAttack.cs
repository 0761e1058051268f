/*
 * Pairs an explosion id with a list of NormalAttack damage entries. HitPointAction reads nothing,
 * so bombid is the first value. It is followed by an int count and that many NormalAttack records,
 * each holding two buff ids and two count-prefixed float lists.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 爆炸攻击(伤害)
/// </summary>
public sealed class BombAttack :  HitPointAction 
{
    public const int TYPEID = 1985417137;

    /// <summary>
    /// 爆炸id
    /// </summary>
    public readonly  int bombid;

    /// <summary>
    /// 爆炸伤害
    /// </summary>
    public readonly  System.Collections.Generic.List<NormalAttack> damages = new System.Collections.Generic.List<NormalAttack>();

    public BombAttack(DataStream fs) : base(fs) 
    {
        bombid = fs.GetInt();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { NormalAttack _e;  _e = new NormalAttack(fs); damages.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
