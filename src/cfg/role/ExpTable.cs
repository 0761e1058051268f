/*
 * Reads one level row as four ints, level, exp, bonusexp and partyexp, in that order; no
 * collections or nested objects are read.
 */
namespace cfg.role
{

public sealed class ExpTable : CfgObject
{
    public const int TYPEID = -1063599553;
    public readonly int level; 
    public readonly int exp; 
    public readonly int bonusexp; 
    public readonly int partyexp; 
    
    public ExpTable(DataStream fs)
    {
        this.level = fs.GetInt();
        this.exp = fs.GetInt();
        this.bonusexp = fs.GetInt();
        this.partyexp = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
