namespace cfg.equip 
{
using cfg.cmd.condition;

/// <summary>
/// 附表
/// Generated from excel
/// </summary>
public sealed class JadeEnhanceData : CfgObject
{

    public const int TYPEID = 317094008;
    /// <summary>
    /// 强化类型ID
    /// </summary>
    public readonly int enhancetypeid;
    /// <summary>
    /// 强化类型名称，加成时会有显示以及关于守护的属性说明里要用到
    /// </summary>
    public readonly string enhancetypename;
    /// <summary>
    /// 强化所需的货币种类和数量
    /// </summary>
    public readonly Currency currency;
    /// <summary>
    /// 加成值的最小值
    /// </summary>
    public readonly int minbonus;
    /// <summary>
    /// 加成值的最大值
    /// </summary>
    public readonly int maxbonus;
    /// <summary>
    /// 加成暴击率
    /// </summary>
    public readonly float criticalrate;
    /// <summary>
    /// 加成倍率
    /// </summary>
    public readonly int criticalvalue;

    /// <summary>
    /// The currency record is read inline after the name. minbonus and maxbonus are read as a pair.
    /// </summary>
    public JadeEnhanceData(DataStream fs)
    {
        enhancetypeid = fs.GetInt();
        enhancetypename = fs.GetString();
        this.currency = new Currency(fs);
        minbonus = fs.GetInt();
        maxbonus = fs.GetInt();
        criticalrate = fs.GetFloat();
        criticalvalue = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
