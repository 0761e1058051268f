/*
 * Pairs a player level with a list of ints read from a DataStream as a count followed by that many
 * values, after the level itself.
 */
namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:异宝类型等级限制表
/// </summary>
public sealed class JewelryLvlLimit : CfgObject
{

    public const int TYPEID = -698026821;
    /// <summary>
    /// 玩家等级
    /// </summary>
    public readonly int level;
    /// <summary>
    /// 完成类型列表 (按照异宝类型ID)
    /// </summary>
    public readonly List<int> jewelrylvl = new List<int>();

    public JewelryLvlLimit(DataStream fs)
    {
        level = fs.GetInt();
        // A count of zero or below leaves jewelrylvl empty.
        int len_jewelrylvl = fs.GetInt();
        while (len_jewelrylvl-- > 0)
        {
            jewelrylvl.Add(fs.GetInt());
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
