namespace cfg.family 
{
using cfg.cmd.condition;

/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class BossChallenge : CfgObject
{

    public const int TYPEID = -567708266;
    /// <summary>
    /// BOSS章节层数
    /// </summary>
    public readonly int bosslevel;
    /// <summary>
    /// 挑战所需的家族资金
    /// </summary>
    public readonly FamilyMoney bossrequirecapital;

    /// <summary>
    /// The level int is read first, then the inline FamilyMoney record.
    /// </summary>
    public BossChallenge(DataStream fs)
    {
        bosslevel = fs.GetInt();
        bossrequirecapital = new FamilyMoney(fs);
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
