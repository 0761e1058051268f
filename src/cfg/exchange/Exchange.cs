namespace cfg.exchange 
{
/// <summary>
///
/// Generated from excel
/// Sheet:物品目录
/// </summary>
public sealed class Exchange : CfgObject
{

    public const int TYPEID = 1651957412;
    /// <summary>
    /// ID
    /// </summary>
    public readonly int id;
    /// <summary>
    /// 物品名称（程序不使用）
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 目录编号
    /// </summary>
    public readonly int index;
    /// <summary>
    /// 默认定价（元宝
    /// </summary>
    public readonly int defaultyuanbao;

    /// <summary>
    /// The fields are read as int, string, int, int.
    /// </summary>
    public Exchange(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        index = fs.GetInt();
        defaultyuanbao = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
