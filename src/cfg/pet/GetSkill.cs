/*
 * Awake step laid out as the AwakeInfo fields followed by one int, skillid.
 */
namespace cfg.pet
{

public sealed class GetSkill : AwakeInfo
{
    public const int TYPEID = -1356769804;
    public readonly int skillid; 
    
    public GetSkill(DataStream fs) : base(fs)
    {
        this.skillid = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
