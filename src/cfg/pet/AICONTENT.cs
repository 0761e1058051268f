/*
 * Reads one AI entry as three ints, skill, cd and weight, in that stream order; PetAi collects
 * these and indexes them by skill.
 */
namespace cfg.pet
{

public sealed class AICONTENT : CfgObject
{
    public const int TYPEID = 910582040;
    public readonly int skill; 
    public readonly int cd; 
    /// <summary>
    /// 0即不可随机
    /// </summary>
    public readonly int weight; 
    
    public AICONTENT(DataStream fs)
    {
        this.skill = fs.GetInt();
        this.cd = fs.GetInt();
        this.weight = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
