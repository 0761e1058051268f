/*
 * Flying weapon spawn record. The base constructors run first: timeline, then SpawnObject's id,
 * spawntype and life, then TraceObject's fields. After them it reads the collision radius, the
 * pass-through flag as a bool and the hit effect id.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 飞行道具(表现)
/// </summary>
public sealed class FlyWeapon :  TraceObject 
{
    public const int TYPEID = 1575828328;

    /// <summary>
    /// 飞行道具碰撞半径
    /// </summary>
    public readonly  float bulletradius;

    /// <summary>
    /// 是否穿体或穿怪物
    /// </summary>
    public readonly  bool passbody;

    /// <summary>
    /// 飞行道具打击效果
    /// </summary>
    public readonly  int beattackeffectid;

    public FlyWeapon(DataStream fs): base(fs)
    {
        bulletradius = fs.GetFloat();
        passbody = fs.GetBool();
        beattackeffectid = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
