/*
 * Reads a skill level int, then a FamilyMoney record and a MinFamilyLevel record, each nested
 * constructor consuming its own part of the stream before the next begins.
 */
namespace cfg.family { 
public sealed class FamilySkill :  CfgObject 
{
    public const int TYPEID = -2002743443;
    public readonly int skilllvl;
    public readonly cfg.cmd.condition.FamilyMoney requirefamilycapital;
    public readonly cfg.cmd.condition.MinFamilyLevel requirefamilylvl;

    public FamilySkill(DataStream fs)
    {
        this.skilllvl = fs.GetInt();
        this.requirefamilycapital = new cfg.cmd.condition.FamilyMoney(fs);
        this.requirefamilylvl = new cfg.cmd.condition.MinFamilyLevel(fs);
    }
    public override int GetTypeId() { return TYPEID; }

}
}
