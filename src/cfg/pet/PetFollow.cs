/*
 * Reads a pet amount and a list of FollowInfo slots; PetConfig indexes these by petamount.
 * followlist holds as many slots as the count read, which need not equal petamount.
 */
namespace cfg.pet
{

public sealed class PetFollow : CfgObject
{
    public const int TYPEID = 1434192759;
    public readonly int petamount; 
    public readonly System.Collections.Generic.List<cfg.pet.FollowInfo> followlist = new System.Collections.Generic.List<cfg.pet.FollowInfo>(); 
    
    public PetFollow(DataStream fs)
    {
        this.petamount = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.pet.FollowInfo _e;
            _e = new cfg.pet.FollowInfo(fs);
            followlist.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
