/*
 * Reads one pet AI: an id, then a count-prefixed list of AICONTENT entries. Each entry is kept
 * both in order in ai and by skill in ai_skill. The PET_ constants are fixed in code and are not
 * read from the stream.
 */
namespace cfg.pet
{

public sealed class PetAi : CfgObject
{
    public const int TYPEID = 1071230702;
    /// <summary>
    /// These five constants are const, so callers compiled against them embed the values, and
    /// changing one means rebuilding those callers.
    /// </summary>
    public const int PET_CHECK_AREA_1 = 8;
    public const int PET_CHECK_AREA_2 = 15;
    public const int PET_CHECK_TERMINAL = 1;
    public const int PET_ATK_AREA = 8;
    public const int PET_ATK_CHECK_TERMINAL = 1;
    public readonly int id; 
    public readonly System.Collections.Generic.List<cfg.pet.AICONTENT> ai = new System.Collections.Generic.List<cfg.pet.AICONTENT>(); 
    public readonly System.Collections.Generic.Dictionary<int, cfg.pet.AICONTENT> ai_skill = new System.Collections.Generic.Dictionary<int, cfg.pet.AICONTENT>(); 
    
    public PetAi(DataStream fs)
    {
        this.id = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.pet.AICONTENT _e;
            _e = new cfg.pet.AICONTENT(fs);
            // Both ai and ai_skill are filled, ai_skill keyed by skill; two entries with the same skill make Add
            // throw.
            ai.Add(_e);
            ai_skill.Add(_e.skill, _e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
