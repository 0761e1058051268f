namespace cfg.equip 
{
using cfg.cmd.condition;
using cfg.cmd.action;

/// <summary>
///
/// Generated from excel
/// Sheet:衣服
/// </summary>
public sealed class Cloth : MainEquip
{

    public const int TYPEID = 2134843442;
    /// <summary>
    /// 男性模型
    /// </summary>
    public readonly string male;
    /// <summary>
    /// 女性模型
    /// </summary>
    public readonly string female;

    /// <summary>
    /// The base MainEquip fields are read first. The two model strings follow them in the stream.
    /// </summary>
    public Cloth(DataStream fs) : base(fs)
    {
        male = fs.GetString();
        female = fs.GetString();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
