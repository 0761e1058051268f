/*
 * Awake step whose stream layout is the AwakeInfo fields followed by one int, buffid.
 */
namespace cfg.pet
{

public sealed class GetBuff : AwakeInfo
{
    public const int TYPEID = -737000368;
    public readonly int buffid; 
    
    public GetBuff(DataStream fs) : base(fs)
    {
        this.buffid = fs.GetInt();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
