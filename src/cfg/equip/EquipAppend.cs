namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
/// 领将附魔 Generated from excel
/// Sheet:装备强化参数
/// </summary>
public sealed class EquipAppend : CfgObject
{

    public const int TYPEID = -16740478;
    /// <summary>
    /// 装备ID
    /// </summary>
    public readonly int id;
    /// <summary>
    /// 道具名字
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 加成数据
    /// </summary>
    public readonly List<EnhanceData> adddata = new List<EnhanceData>();

    /// <summary>
    /// Same layout as EquipAnneal: id, name, then a count-prefixed EnhanceData list.
    /// </summary>
    public EquipAppend(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        int len_adddata = fs.GetInt();
        while (len_adddata-- > 0)
        {
            adddata.Add(new EnhanceData(fs));
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
