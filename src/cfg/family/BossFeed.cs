namespace cfg.family 
{
using cfg.cmd.condition;
using cfg.cmd.action;

/// <summary>
///
/// Generated from excel
/// Sheet:喂养参数表
/// </summary>
public sealed class BossFeed : CfgObject
{

    public const int TYPEID = 1572911243;
    /// <summary>
    /// 喂养ID
    /// </summary>
    public readonly int feedid;
    /// <summary>
    /// 喂养限制
    /// </summary>
    public readonly VipLimits feedlimit;
    /// <summary>
    /// 每次喂养所加玩家累计养成的经验数量
    /// </summary>
    public readonly int exp;
    /// <summary>
    /// 每次喂养所添加的家族资金
    /// </summary>
    public readonly AddFamilyMoneyBuild buildrate;
    /// <summary>
    /// 每次喂养所得的帮贡
    /// </summary>
    public readonly cfg.cmd.action.BangGong familycontribution;

    /// <summary>
    /// Three condition or action records are read inline, around the single exp int.
    /// </summary>
    public BossFeed(DataStream fs)
    {
        feedid = fs.GetInt();
        feedlimit = new VipLimits(fs);
        exp = fs.GetInt();
        buildrate = new AddFamilyMoneyBuild(fs);
        familycontribution = new cfg.cmd.action.BangGong(fs);
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
