namespace cfg.family 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class BlackMarketOpenTime : CfgObject
{

    public const int TYPEID = -2034558830;
    /// <summary>
    /// 开始时间（小时）
    /// </summary>
    public readonly int starthour;
    /// <summary>
    /// 开始时间（分钟）
    /// </summary>
    public readonly int startminute;
    /// <summary>
    /// 结束时间（小时）
    /// </summary>
    public readonly int endhour;
    /// <summary>
    /// 结束时间（分钟）
    /// </summary>
    public readonly int endminute;

    /// <summary>
    /// The start and end times are each an hour then a minute. All four ints are read with no range
    /// check.
    /// </summary>
    public BlackMarketOpenTime(DataStream fs)
    {
        starthour = fs.GetInt();
        startminute = fs.GetInt();
        endhour = fs.GetInt();
        endminute = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
