/*
 * Reads petid, the name string, then a count-prefixed list of ints kept in stream order; a zero
 * count gives an empty skilllist.
 */
namespace cfg.pet
{

/// <summary>
/// 宠物命名技能
/// </summary>
public sealed class PetSkill : CfgObject
{
    public const int TYPEID = 1443621323;
    public readonly int petid; 
    public readonly string name; ///<param name="name">技能名字</param>
    public readonly System.Collections.Generic.List<int> skilllist = new System.Collections.Generic.List<int>(); 
    
    public PetSkill(DataStream fs)
    {
        this.petid = fs.GetInt();
        this.name = fs.GetString();
        {int n = fs.GetInt();
        // Duplicate values are kept, because skilllist is a List.
        for (var i = 0 ; i < n ; i++) { int _e;
            _e = fs.GetInt();
            skilllist.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
