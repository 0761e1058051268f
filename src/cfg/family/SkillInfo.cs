/*
 * Reads an EquipPropertyData record followed by a FamilyMoney record; FamilySkillCost builds a
 * list of these from consecutive stream data.
 */
namespace cfg.family { 
public sealed class SkillInfo :  CfgObject 
{
    public const int TYPEID = 2021108927;
    public readonly cfg.equip.EquipPropertyData property;
    public readonly cfg.cmd.condition.FamilyMoney requirefamilycapital;

    public SkillInfo(DataStream fs)
    {
        this.property = new cfg.equip.EquipPropertyData(fs);
        this.requirefamilycapital = new cfg.cmd.condition.FamilyMoney(fs);
    }
    public override int GetTypeId() { return TYPEID; }

}
}
