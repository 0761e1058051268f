/*
 * Reads one decoration as a name string, then position and weight ints; Name holds a list of these
 * in deconames.
 */
namespace cfg.role
{

public sealed class DecorateName : CfgObject
{
    public const int TYPEID = 2056063686;
    public readonly string name; 
    public readonly int position; 
    public readonly int weight; 
    
    public DecorateName(DataStream fs)
    {
        this.name = fs.GetString();
        this.position = fs.GetInt();
        this.weight = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
