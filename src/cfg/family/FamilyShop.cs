/*
 * Reads a shop level int and then a nested FamilyMoney record from the stream, in that order, into
 * a read-only record.
 */
namespace cfg.family { 
public sealed class FamilyShop :  CfgObject 
{
    public const int TYPEID = 1736507994;
    public readonly int shoplevel;
    public readonly cfg.cmd.condition.FamilyMoney shoprequirecapital;

    public FamilyShop(DataStream fs)
    {
        this.shoplevel = fs.GetInt();
        this.shoprequirecapital = new cfg.cmd.condition.FamilyMoney(fs);
    }
    public override int GetTypeId() { return TYPEID; }

}
}
