/*
 * Reads two ints, task and then npc, from the stream into a small read-only record that
 * FamilyTaskLib collects in lists.
 */
namespace cfg.family { 
public sealed class FamilyTask :  CfgObject 
{
    public const int TYPEID = 1736531177;
    public readonly int task;
    public readonly int npc;

    public FamilyTask(DataStream fs)
    {
        this.task = fs.GetInt();
        this.npc = fs.GetInt();
    }
    public override int GetTypeId() { return TYPEID; }

}
}
