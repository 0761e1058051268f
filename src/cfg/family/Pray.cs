/*
 * Reads an int id, a string name and three nested records in turn, and finally a cost obtained
 * through GetObject.
 */
namespace cfg.family { 
public sealed class Pray :  CfgObject 
{
    public const int TYPEID = -661179494;
    public readonly int prayid;
    public readonly string prayname;
    public readonly cfg.cmd.action.BangGong familycontribution;
    public readonly cfg.cmd.action.AddFamilyMoneyBuild familycapital;
    public readonly cfg.cmd.condition.VipLimitsLite daylimit;
    public readonly cfg.cmd.condition.FixCurrency cost;

    public Pray(DataStream fs)
    {
        this.prayid = fs.GetInt();
        this.prayname = fs.GetString();
        this.familycontribution = new cfg.cmd.action.BangGong(fs);
        this.familycapital = new cfg.cmd.action.AddFamilyMoneyBuild(fs);
        this.daylimit = new cfg.cmd.condition.VipLimitsLite(fs);
        // A string is read first and passed to GetObject, and the result is cast to FixCurrency;
        // the cast throws InvalidCastException if GetObject returns an object of another type.
        this.cost = (cfg.cmd.condition.FixCurrency)fs.GetObject(fs.GetString());
    }
    public override int GetTypeId() { return TYPEID; }

}
}
