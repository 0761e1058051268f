namespace cfg.family 
{
/// <summary>
/// 家族和父表
/// Generated from excel
/// </summary>
public sealed class FamilyInfo : CfgObject
{

    public const int TYPEID = 1736215570;
    /// <summary>
    /// 开放等级
    /// </summary>
    public const int OPEN_LEVEL = 1;
    /// <summary>
    /// 宣言长度限制
    /// </summary>
    public const int DECLARATION_LENGTH = 18;
    /// <summary>
    /// 公告长度限制
    /// </summary>
    public const int PUBLICINFO_LENGTH = 50;
    /// <summary>
    /// 家族的最大等级
    /// </summary>
    public const int MAX_FAMILY_LEVEL = 9;
    /// <summary>
    /// 日志的最大长度
    /// </summary>
    public const int MAX_LOG_SIZE = 50;
    /// <summary>
    /// 家族列表的最大长度
    /// </summary>
    public const int MAX_RANK_NUM = 100;
    /// <summary>
    /// 家族名称的最大长度
    /// </summary>
    public const int NAME_MAX_LENGTH = 20;
    /// <summary>
    /// 家族名称的最小长度
    /// </summary>
    public const int NAME_MIN_LENGTH = 1;
    /// <summary>
    /// 上线日期限定 7天内上线
    /// </summary>
    public const int ONLINE_DAY_NUM = 0;
    /// <summary>
    /// 创建家族需要的金钱数量
    /// </summary>
    public const int CREATE_REQUIRE_YUANBAO = 250;
    /// <summary>
    /// 一次众筹的最小值
    /// </summary>
    public const int MIN_CROWD_FUND_YUANBAO = 100;
    /// <summary>
    /// 一次增添资金的最小值
    /// </summary>
    public const int MIN_ADD_FUND_YUANBAO = 10;
    /// <summary>
    /// 一次增添资金的最小步长
    /// </summary>
    public const int MIN_ADD_FUND_YUANBAO_STEP = 10;
    /// <summary>
    /// 众筹失败的费用系数
    /// </summary>
    public const float FUND_FAILED_COST = 0.1f;
    /// <summary>
    /// 众筹经验 被称为家族基金产生后存在的经验时间 12H
    /// </summary>
    public const int FUNDING_TIME = 43200;
    /// <summary>
    /// 可以退出家族的次数
    /// </summary>
    public const int MAX_QUIT_NUM = 0;
    /// <summary>
    /// 加入和创建家族 之后的关闭的操作 有建造家族地摊 大厅刷新次数 18小时
    /// </summary>
    public const int DISALLOW_ACTION_HOUR_AFTER_QUIT = 0;
    /// <summary>
    /// 家族最大可以申请的数量
    /// </summary>
    public const int MAX_APPLY_NUM = 10;
    /// <summary>
    /// 普通加入家族成员的职位名字
    /// </summary>
    public const string FAMILY_MEMBER_STR = "教众";
    /// <summary>
    /// 默认加入的宣言
    /// </summary>
    public const string DEFAULT_DECLARATION = "欢迎大家加入家族";
    /// <summary>
    /// 默认家族的公告
    /// </summary>
    public const string DEFAULT_PUBLICINFO = "请输入家族公告，最多输入50个字！";
    public const int ANIMAL_ACTIVITY_WEEK_NUM = 2;
    /// <summary>
    /// 家族等级
    /// </summary>
    public readonly int familylvl;
    /// <summary>
    /// /升到下一级所需的建设度
    /// </summary>
    public readonly int requirebuildrate;
    /// <summary>
    /// 成员数量
    /// </summary>
    public readonly int memberamount;

    /// <summary>
    /// Only three ints are read; every other member is a compile-time constant.
    /// </summary>
    public FamilyInfo(DataStream fs)
    {
        familylvl = fs.GetInt();
        requirebuildrate = fs.GetInt();
        memberamount = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
