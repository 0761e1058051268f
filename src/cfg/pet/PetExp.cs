/*
 * Reads one pet level row: level, exp and levelmaturerate as ints, then enhancerate as a float, in
 * that order; only the last is fractional.
 */
namespace cfg.pet
{

public sealed class PetExp : CfgObject
{
    public const int TYPEID = -1151582185;
    public readonly int level; 
    public readonly int exp; 
    public readonly int levelmaturerate; 
    public readonly float enhancerate; 
    
    public PetExp(DataStream fs)
    {
        this.level = fs.GetInt();
        this.exp = fs.GetInt();
        this.levelmaturerate = fs.GetInt();
        this.enhancerate = fs.GetFloat();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
