namespace cfg.family 
{
using cfg.cmd.condition;

/// <summary>
/// BOSS刷新信息
/// Generated from excel
/// </summary>
public sealed class BossInfo : CfgObject
{

    public const int TYPEID = 1573009307;
    /// <summary>
    /// 喂养所需的总经验
    /// </summary>
    public readonly int requireexp;
    /// <summary>
    /// 进入章节所需等级
    /// </summary>
    public readonly MinLevel requipreplayerlvl;
    /// <summary>
    /// 进入章节所需的家族等级
    /// </summary>
    public readonly MinFamilyLevel requirefamilylvl;
    /// <summary>
    /// 怪物ID
    /// </summary>
    public readonly int monsterid;
    /// <summary>
    /// 挑战所需的家族资金
    /// </summary>
    public readonly FamilyMoney requirefamilycapital;
    /// <summary>
    /// 该关卡产生奖励数
    /// </summary>
    public readonly int dropamount;

    /// <summary>
    /// The fields are read as int, two level conditions, int, a money record, then int.
    /// </summary>
    public BossInfo(DataStream fs)
    {
        requireexp = fs.GetInt();
        requipreplayerlvl = new MinLevel(fs);
        requirefamilylvl = new MinFamilyLevel(fs);
        monsterid = fs.GetInt();
        requirefamilycapital = new FamilyMoney(fs);
        dropamount = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
