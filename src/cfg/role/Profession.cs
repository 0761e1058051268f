/*
 * Holds one profession row, filled by reading its fields from a DataStream one after another in
 * declaration order.
 */
namespace cfg.role
{

/// <summary>
/// Playable profession, keyed by faction (an EProfessionType value).
/// </summary>
public sealed class Profession : CfgObject
{
    /// <summary>
    /// Returned by GetTypeId as this class's type identifier.
    /// </summary>
    public const int TYPEID = 1653976074;
    public readonly int faction; 
    public readonly string name; 
    public readonly string icon; 
    public readonly bool isopen; 
    public readonly string modelname; 
    public readonly string modelname2; 
    public readonly int weight; 
    public readonly string talismanactionname; 
    public readonly int defaultweaponid; 
    public readonly int createweaponid; 
    public readonly int createarmourid; 
    
    /// <summary>
    /// Each Get call consumes the next bytes, so the read order must match the table's layout:
    /// swapping two reads shifts every later field, and a file that ends early throws
    /// EndOfStreamException.
    /// </summary>
    public Profession(DataStream fs)
    {
        this.faction = fs.GetInt();
        this.name = fs.GetString();
        this.icon = fs.GetString();
        this.isopen = fs.GetBool();
        this.modelname = fs.GetString();
        this.modelname2 = fs.GetString();
        this.weight = fs.GetInt();
        this.talismanactionname = fs.GetString();
        this.defaultweaponid = fs.GetInt();
        this.createweaponid = fs.GetInt();
        this.createarmourid = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
