namespace cfg.exchange 
{
/// <summary>
/// 常量
/// Generated from excel
/// </summary>
public sealed class Const : CfgObject
{

    public const int TYPEID = -1312121214;
    /// <summary>
    /// 显示物品总数
    /// </summary>
    public const int MAX_EXCHANGE_ITEM_NUM = 50;
    /// <summary>
    /// 显示最大的记录数
    /// </summary>
    public const int MAX_EXCHANGE_LOG_NUM = 50;
    /// <summary>
    /// 交易购买花费类型
    /// </summary>
    public const int BUY_COST_CURRENTCY_TYPE = 10200002;
    /// <summary>
    /// 每页容量
    /// </summary>
    public const int NUM_OF_PAGE = 20;
    /// <summary>
    /// 默认的排序方式
    /// </summary>
    public const int DEFAULT_SORT_TYPE = 0;
    /// <summary>
    /// 默认的排序规则
    /// </summary>
    public const int DEFAULT_SORT_ORDER = 0;
    /// <summary>
    /// 开放等级
    /// </summary>
    public const int OPEN_LEVEL = 0;

    /// <summary>
    /// Nothing is read from the stream; only the constants are used.
    /// </summary>
    public Const(DataStream fs)
    {
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
