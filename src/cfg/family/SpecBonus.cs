/*
 * Reads a required task amount int followed by a nested MultiBonus record; FamilyTaskSpecReward
 * reads a counted list of these.
 */
namespace cfg.family { 
public sealed class SpecBonus :  CfgObject 
{
    public const int TYPEID = -1700106428;
    public readonly int requiretaskamount;
    public readonly cfg.cmd.action.MultiBonus bonus;

    public SpecBonus(DataStream fs)
    {
        this.requiretaskamount = fs.GetInt();
        this.bonus = new cfg.cmd.action.MultiBonus(fs);
    }
    public override int GetTypeId() { return TYPEID; }

}
}
