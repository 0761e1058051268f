/*
 * Holds one follow slot as two floats, degree then distance, read in that order; PetFollow keeps a
 * list of them.
 */
namespace cfg.pet
{

public sealed class FollowInfo : CfgObject
{
    public const int TYPEID = 897697560;
    public readonly float degree; 
    public readonly float distance; 
    
    public FollowInfo(DataStream fs)
    {
        this.degree = fs.GetFloat();
        this.distance = fs.GetFloat();
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
