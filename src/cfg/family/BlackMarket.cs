/*
 * Reads a stall's opening schedule as a count followed by that many BlackMarketOpenTime entries,
 * each parsed from the same stream in turn.
 */
namespace cfg.family 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:地摊
/// </summary>
public sealed class BlackMarket : CfgObject
{

    public const int TYPEID = -762943685;
    /// <summary>
    /// 开放时间表
    /// </summary>
    public readonly List<BlackMarketOpenTime> opentime = new List<BlackMarketOpenTime>();

    public BlackMarket(DataStream fs)
    {
        // A count of zero or less gives an empty schedule.
        int len_opentime = fs.GetInt();
        while (len_opentime-- > 0)
        {
            opentime.Add(new BlackMarketOpenTime(fs));
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
