/*
 * Awake step that, after the AwakeInfo fields, reads a count and that many EquipPropertyData
 * records into gainability. A zero count leaves the list empty. Unlike GetBuff and GetSkill, its
 * extra data is a list rather than one int.
 */
namespace cfg.pet
{

public sealed class Property : AwakeInfo
{
    public const int TYPEID = -20266194;
    public readonly System.Collections.Generic.List<cfg.equip.EquipPropertyData> gainability = new System.Collections.Generic.List<cfg.equip.EquipPropertyData>(); ///<param name="gainability">只能是生命、法力、物攻、魔攻、物防、命中、闪避</param>
    
    public Property(DataStream fs) : base(fs)
    {
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.equip.EquipPropertyData _e;
            _e = new cfg.equip.EquipPropertyData(fs);
            gainability.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
