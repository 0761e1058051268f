/*
 * Reads int, string, int and string in that order. The attrtype and displaytype values are kept as
 * raw ints, and nothing here checks them against a constant set.
 */
namespace cfg.fight { 
public sealed class StatusText :  CfgObject 
{
    public const int TYPEID = 1584767303;
    public readonly int attrtype;
    public readonly string text;
    public readonly int displaytype;
    public readonly string spritename;

    public StatusText(DataStream fs)
    {
        this.attrtype = fs.GetInt();
        this.text = fs.GetString();
        this.displaytype = fs.GetInt();
        this.spritename = fs.GetString();
    }
    public override int GetTypeId() { return TYPEID; }

}
}
