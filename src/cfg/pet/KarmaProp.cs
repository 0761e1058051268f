/*
 * Reads one karma level entry: the level int, then a count and that many EquipPropertyData
 * records, each reading its own bytes from the stream. A count of zero gives an empty karmadata
 * list.
 */
namespace cfg.pet
{

/// <summary>
/// 宿命词条
/// </summary>
public sealed class KarmaProp : CfgObject
{
    public const int TYPEID = -1466971718;
    public readonly int level; 
    public readonly System.Collections.Generic.List<cfg.equip.EquipPropertyData> karmadata = new System.Collections.Generic.List<cfg.equip.EquipPropertyData>(); ///<param name="karmadata">宿命属性，可以为空；只能是生命、法力、物攻、魔攻、物防、命中、闪避</param>
    
    public KarmaProp(DataStream fs)
    {
        this.level = fs.GetInt();
        {int n = fs.GetInt();
        for (var i = 0 ; i < n ; i++) { cfg.equip.EquipPropertyData _e;
            _e = new cfg.equip.EquipPropertyData(fs);
            karmadata.Add(_e);}}
    }
    
    public override int GetTypeId()
    {
        return TYPEID;
    }
}

}
