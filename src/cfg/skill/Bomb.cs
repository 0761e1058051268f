/*
 * Explosion spawn record. Through its base classes it reads timeline, then id, spawntype and life,
 * then the TraceObject fields up to targetbindtype, and finally attacklistid.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 爆炸(表现)
/// </summary>
public sealed class Bomb :  TraceObject 
{
    public const int TYPEID = -1751965687;

    /// <summary>
    /// 伤害判定区
    /// </summary>
    public readonly  int attacklistid;

    public Bomb(DataStream fs): base(fs)
    {
        attacklistid = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
