/*
 * Reads the boss event configuration: a count-prefixed list of OpenTime entries, then signtime and
 * battletime.
 */
namespace cfg.family 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// Sheet:家族BOSS活动配置
/// </summary>
public sealed class BossConfig : CfgObject
{

    public const int TYPEID = -337162513;
    /// <summary>
    /// 活动报名可进入入场时间
    /// </summary>
    public readonly int signtime;
    /// <summary>
    /// 活动持续时间
    /// </summary>
    public readonly int battletime;
    public readonly List<OpenTime> opentime = new List<OpenTime>();

    public BossConfig(DataStream fs)
    {
        // Reads follow stream order, not declaration order: opentime comes first even though it is
        // declared after signtime and battletime.
        int len_opentime = fs.GetInt();
        while (len_opentime-- > 0)
        {
            opentime.Add(new OpenTime(fs));
        }
        signtime = fs.GetInt();
        battletime = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
