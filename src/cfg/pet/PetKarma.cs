/*
 * Reads an id and then a count of Karma groups. Each group reads its own names, pet keys and
 * KarmaProp levels from the same stream before the next group starts.
 */
namespace cfg.pet
{

/// <summary>
/// 宠物宿命相关配置
/// </summary>
public sealed class PetKarma : CfgObject
{
    public const int TYPEID = 1435943914;
    public readonly int id; 
    public readonly System.Collections.Generic.List<cfg.pet.Karma> petkarmas = new System.Collections.Generic.List<cfg.pet.Karma>(); 
    
    public PetKarma(DataStream fs)
    {
        this.id = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.pet.Karma _e;
            _e = new cfg.pet.Karma(fs);
            petkarmas.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
