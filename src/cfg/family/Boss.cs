namespace cfg.family 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:家族BOSS
/// </summary>
public sealed class Boss : CfgObject
{

    public const int TYPEID = -661598899;
    /// <summary>
    /// 奖励道具ID
    /// </summary>
    public const int dropitem = 10000002;
    /// <summary>
    /// 一次可拾取奖励量
    /// </summary>
    public const int picktimes = 3;
    /// <summary>
    /// BOSSID
    /// </summary>
    public readonly int bossid;
    /// <summary>
    /// 名称
    /// </summary>
    public readonly string name;
    public readonly List<BossInfo> bossinfo = new List<BossInfo>();

    /// <summary>
    /// The id and name come first, then a count-prefixed list of BossInfo records.
    /// </summary>
    public Boss(DataStream fs)
    {
        bossid = fs.GetInt();
        name = fs.GetString();
        int len_bossinfo = fs.GetInt();
        while (len_bossinfo-- > 0)
        {
            bossinfo.Add(new BossInfo(fs));
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
