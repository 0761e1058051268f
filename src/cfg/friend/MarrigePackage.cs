/*
 * Reads an int id, then a string that is passed to GetObject; the returned object is cast to
 * FixCurrency, which throws InvalidCastException for any other type.
 */
namespace cfg.friend { 
public sealed class MarrigePackage :  CfgObject 
{
    public const int TYPEID = -1626567559;
    public readonly int marrigepackid;
    public readonly cfg.cmd.condition.FixCurrency marrigepackprice;

    public MarrigePackage(DataStream fs)
    {
        this.marrigepackid = fs.GetInt();
        this.marrigepackprice = (cfg.cmd.condition.FixCurrency)fs.GetObject(fs.GetString());
    }
    public override int GetTypeId() { return TYPEID; }

}
}
