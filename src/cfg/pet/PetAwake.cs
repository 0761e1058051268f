/*
 * Reads one pet's awake chain: id, name, then a count and that many AwakeInfo entries. The entries
 * are kept in order and keyed by awakeid, and a repeated awakeid makes Add throw.
 */
namespace cfg.pet
{

public sealed class PetAwake : CfgObject
{
    public const int TYPEID = 1427347711;
    public readonly int id; 
    public readonly string name; 
    public readonly System.Collections.Generic.List<cfg.pet.AwakeInfo> awakelvlup = new System.Collections.Generic.List<cfg.pet.AwakeInfo>(); 
    public readonly System.Collections.Generic.Dictionary<int, cfg.pet.AwakeInfo> awakelvlup_awakeid = new System.Collections.Generic.Dictionary<int, cfg.pet.AwakeInfo>(); 
    
    public PetAwake(DataStream fs)
    {
        this.id = fs.GetInt();
        this.name = fs.GetString();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.pet.AwakeInfo _e;
            // GetObject receives the string read just before it, and its result is cast to
            // AwakeInfo; the cast throws if the result is another type.
            _e = (cfg.pet.AwakeInfo)fs.GetObject(fs.GetString());
            awakelvlup.Add(_e);
            awakelvlup_awakeid.Add(_e.awakeid, _e);
        }}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
