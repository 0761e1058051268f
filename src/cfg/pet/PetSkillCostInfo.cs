/*
 * Reads two ints, requirelvl then cost, in that order. There are no collections or nested objects
 * to read.
 */
namespace cfg.pet
{

public sealed class PetSkillCostInfo : CfgObject
{
    public const int TYPEID = -522441466;
    public readonly int requirelvl; 
    public readonly int cost; 
    
    public PetSkillCostInfo(DataStream fs)
    {
        this.requirelvl = fs.GetInt();
        this.cost = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
