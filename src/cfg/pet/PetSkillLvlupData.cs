/*
 * Reads requirepetlvl, then a count of pairs, each an int key and a long value, into cost.
 */
namespace cfg.pet
{

public sealed class PetSkillLvlupData : CfgObject
{
    public const int TYPEID = -642434564;
    public readonly int requirepetlvl; 
    /// <summary>
    /// key -- item_id, value -- count
    /// </summary>
    public readonly System.Collections.Generic.Dictionary<int, long> cost = new System.Collections.Generic.Dictionary<int, long>(); 
 
    public PetSkillLvlupData(DataStream fs)
    {
        this.requirepetlvl = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { int _k;long _v;
            _k = fs.GetInt();
            _v = fs.GetLong();
            // The indexer overwrites, so a repeated key keeps the last value: pairs (5,10) then
            // (5,30) leave cost[5] equal to 30.
            cost[_k] = _v;
            }}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
