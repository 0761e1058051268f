/*
 * Reads an exchange entry that has no daily limit field: id and needgrade as ints, then a
 * MultiBonus built from the same stream, in that order.
 */
namespace cfg.operationalactivity
{

public sealed class SpendExchage : CfgObject
{
    public const int TYPEID = 78423744;
    public readonly int id; 
    public readonly int needgrade; 
    public readonly cfg.cmd.action.MultiBonus bonus; 
    
    public SpendExchage(DataStream fs)
    {
        this.id = fs.GetInt();
        this.needgrade = fs.GetInt();
        this.bonus = new cfg.cmd.action.MultiBonus(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
