/*
 * Reads three ints, level, exp and gold, in that order from the stream into a read-only reward
 * record.
 */
namespace cfg.family { 
public sealed class FamilyTaskReward :  CfgObject 
{
    public const int TYPEID = 2001503608;
    public readonly int level;
    public readonly int exp;
    public readonly int gold;

    public FamilyTaskReward(DataStream fs)
    {
        this.level = fs.GetInt();
        this.exp = fs.GetInt();
        this.gold = fs.GetInt();
    }
    public override int GetTypeId() { return TYPEID; }

}
}
