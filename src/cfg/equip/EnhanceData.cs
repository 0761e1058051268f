/*
 * Reads a property ID, then a count-prefixed list of integer add values, from a DataStream; reads
 * happen in stream order, so their order here must match the data.
 */
namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:强化加成数据
/// </summary>
public sealed class EnhanceData : CfgObject
{

    public const int TYPEID = 724201360;
    /// <summary>
    /// 属性ID
    /// </summary>
    public readonly int addpropertyid;
    /// <summary>
    /// 加成值
    /// </summary>
    public readonly List<int> addvalues = new List<int>();

    public EnhanceData(DataStream fs)
    {
        addpropertyid = fs.GetInt();
        // For example, a count of 3 reads the next three ints into addvalues in order, and a count
        // of 0 or less reads none.
        int len_addvalues = fs.GetInt();
        while (len_addvalues-- > 0)
        {
            addvalues.Add(fs.GetInt());
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
