namespace cfg.equip 
{
using cfg.cmd.condition;

/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class Jade : CfgObject
{

    public const int TYPEID = -69483808;
    /// <summary>
    /// 主ID
    /// </summary>
    public readonly int jadelvl;
    /// <summary>
    /// 图片
    /// </summary>
    public readonly string icon;
    /// <summary>
    /// 等级限制
    /// </summary>
    public readonly MinLevel requirelvl;
    /// <summary>
    /// 限制道具
    /// </summary>
    public readonly Item requireitem;
    /// <summary>
    /// 百分比
    /// </summary>
    public readonly float percent;
    /// <summary>
    /// 的最大加成值
    /// </summary>
    public readonly int maxbonus;

    /// <summary>
    /// The two condition records are read inline, between icon and percent.
    /// </summary>
    public Jade(DataStream fs)
    {
        jadelvl = fs.GetInt();
        icon = fs.GetString();
        requirelvl = new MinLevel(fs);
        requireitem = new Item(fs);
        percent = fs.GetFloat();
        maxbonus = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
