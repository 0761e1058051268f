/*
 * Reads one exchange entry from a DataStream: three ints in the order id, dailylimit and
 * needgrade, then a MultiBonus that reads the bytes that follow. The reads must stay in this order
 * to match the data.
 */
namespace cfg.operationalactivity
{

public sealed class RechargeGradeExchage : CfgObject
{
    public const int TYPEID = -1398200466;
    public readonly int id; 
    public readonly int dailylimit; 
    public readonly int needgrade; 
    public readonly cfg.cmd.action.MultiBonus bonus; 
    
    public RechargeGradeExchage(DataStream fs)
    {
        this.id = fs.GetInt();
        this.dailylimit = fs.GetInt();
        this.needgrade = fs.GetInt();
        this.bonus = new cfg.cmd.action.MultiBonus(fs);
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
