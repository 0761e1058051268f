namespace cfg.friend { 
/// <summary>
/// 好友配置常量
/// </summary>
public sealed class Const :  CfgObject 
{
    public const int TYPEID = 1936637245;
    /// <summary>
    /// 白金实名交往区，设置最大好友数量为100
    /// </summary>
    public const int MAX_FRIEND_AMOUNT = 100;
    /// <summary>
    /// 白金实名交往区，设置最大屏蔽数量为100
    /// </summary>
    public const int BLOCK_LIST_AMOUNT = 100;
    /// <summary>
    /// 获取好友亲密度时，默认加载出来的好友
    /// </summary>
    public const int FRIEND_GET_MM = 1;
    /// <summary>
    /// 获取好友亲密度时，默认加载出来的陌生人
    /// </summary>
    public const int STRANGE_GET_MM = 0;

    /// <summary>
    /// Reads nothing from the stream; the values above are compile-time constants.
    /// </summary>
    public Const(DataStream fs)
    {
    }
    public override int GetTypeId() { return TYPEID; }

}
}
