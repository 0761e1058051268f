namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
/// 炼化 Generated from excel
/// Sheet:装备炼化参数
/// </summary>
public sealed class EquipAnneal : CfgObject
{

    public const int TYPEID = -18647497;
    /// <summary>
    /// 装备ID
    /// </summary>
    public readonly int id;
    /// <summary>
    /// 道具名字
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 档位参数
    /// </summary>
    public readonly List<EnhanceData> adddata = new List<EnhanceData>();
    /// <summary>
    /// 失败超级档位减少等级
    /// </summary>
    public const int FAIL_REDUCE_BASELEVEL = 5;
    /// <summary>
    /// 炼化强化等级区间减少几级
    /// </summary>
    public static readonly int[] FAIL_REDUCE_NUMBER = { 0, 0, 0, 0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

    /// <summary>
    /// The id and name come first, then a count-prefixed list of EnhanceData records.
    /// </summary>
    public EquipAnneal(DataStream fs)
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
