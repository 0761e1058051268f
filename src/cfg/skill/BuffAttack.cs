/*
 * Applies one buff id. The base reads nothing, so the whole record is a single int.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 施加Buff(伤害)
/// </summary>
public sealed class BuffAttack :  HitPointAction 
{
    public const int TYPEID = -329098078;

    public readonly  int buffid;

    public BuffAttack(DataStream fs) : base(fs) 
    {
        buffid = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
