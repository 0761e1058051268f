/*
 * Groups attacks under an id and a name. After those two values come an int count and then that
 * many Attack records. Each Attack reads timeline from Action before its id, hit zone id and
 * effect id, so one record is four values long.
 */
namespace cfg.skill {
using Bright.Serialization;
using System.Collections.Generic;


/// <summary>
/// 招式(动画伤害判定组)
/// </summary>
public sealed class AttackList :  CfgObject 
{
    public const int TYPEID = 1125755693;

    /// <summary>
    /// id
    /// </summary>
    public readonly  int id;

    public readonly  string name;

    public readonly  System.Collections.Generic.List<Attack> attacks = new System.Collections.Generic.List<Attack>();

    public AttackList(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        {int n = fs.GetInt(); for(var i = 0 ; i < n ; i++) { Attack _e;  _e = new Attack(fs); attacks.Add(_e); }    }
    }

    public override int GetTypeId() => TYPEID;
}

}
