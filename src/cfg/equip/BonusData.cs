/*
 * Reads one bonus stage from a DataStream: the stage number, then a count-prefixed list of
 * property bonuses, each parsed by EquipPropertyData from the same stream.
 */
namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:为修饰属性组的各个阶段设置进度和给予的加成属性值
/// </summary>
public sealed class BonusData : CfgObject
{

    public const int TYPEID = -27733375;
    /// <summary>
    /// 阶段
    /// </summary>
    public readonly int bonuslevel;
    /// <summary>
    /// 该阶段给予的属性
    /// </summary>
    public readonly List<EquipPropertyData> bonusvalue = new List<EquipPropertyData>();

    public BonusData(DataStream fs)
    {
        bonuslevel = fs.GetInt();
        // The count comes first; a count of zero or below leaves bonusvalue empty.
        int len_bonusvalue = fs.GetInt();
        while (len_bonusvalue-- > 0)
        {
            bonusvalue.Add(new EquipPropertyData(fs));
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
