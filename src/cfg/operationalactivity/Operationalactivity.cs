/*
 * Holds activity configuration records decoded in sequence from a DataStream. The top-level tables
 * CollectCharactor, CumulativeSpend, DailyGift, LevelBonus and Recharge read a description string
 * and any scalar settings. Each then reads a count-prefixed list of entry records, and every entry
 * builds itself from the same stream. GiftBuy, ItemExchange and ConditionInfo each finish by
 * handing the stream to a MultiBonus constructor. ActivityCondition is a set of plain integer
 * codes. Every constructor's read order defines the binary layout, so reordering reads misaligns
 * every later value.
 */
using System.Text;
using System.Collections.Generic;

namespace cfg.operationalactivity
{
/// <summary>
/// 描述:活动类型
/// </summary>
public sealed class ActivityCondition
{
	/// <summary>
	/// -1 sits outside the codes LEVEL (0) and BATTLEFOACE (1).
	/// </summary>
	public const int NULL = -1;
	/// <summary>
    /// 等级达标
    /// </summary>
    public const int LEVEL = 0;
	/// <summary>
    /// 战力达标
    /// </summary>
    public const int BATTLEFOACE = 1;
}
/// <summary>
/// 描述:表
/// </summary>
public sealed class CollectCharactor : CfgObject
{
    public const int TYPEID = 219355948;
	/// <summary>
	/// This is a compile-time constant and no constructor reads it from the stream;
	/// CumulativeSpend, DailyGift and Recharge declare the same value.
	/// </summary>
	public const int ACTIVITYLAST = 604800;
    public readonly string desc;
    public readonly List<cfg.operationalactivity.ItemExchange> itemexchange = new List<cfg.operationalactivity.ItemExchange>();

    public CollectCharactor(DataStream fs)
    {
		desc = fs.GetString();
        {
            int len = fs.GetInt();
            // Each ItemExchange consumes all of its fields before the next one starts, so the
            // count must be followed by exactly that many complete records.
            while(len-- > 0){itemexchange.Add(new cfg.operationalactivity.ItemExchange(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:活动等级
/// </summary>
public sealed class ConditionInfo : CfgObject
{
    public const int TYPEID = 1160107762;
	/// <summary>
    /// 满足值
    /// </summary>
    public readonly int needcondition;
	public readonly cfg.cmd.action.MultiBonus bonus;

    public ConditionInfo(DataStream fs)
    {
		needcondition = fs.GetInt();
		// The bonus is decoded after needcondition, with MultiBonus reading onward from the
		// current stream position.
		bonus = new cfg.cmd.action.MultiBonus(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:表
/// </summary>
public sealed class CumulativeSpend : CfgObject
{
    public const int TYPEID = -722632588;
	public const int ACTIVITYLAST = 604800;
    public readonly string desc;
    public readonly List<cfg.operationalactivity.SpendExchage> spendexchange = new List<cfg.operationalactivity.SpendExchage>();

    public CumulativeSpend(DataStream fs)
    {
		desc = fs.GetString();
        {
            int len = fs.GetInt();
            while(len-- > 0){spendexchange.Add(new cfg.operationalactivity.SpendExchage(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:表
/// </summary>
public sealed class DailyGift : CfgObject
{
    public const int TYPEID = -968341006;
	public const int ACTIVITYLAST = 604800;
    public readonly string desc;
    public readonly List<cfg.operationalactivity.GiftBuy> giftbuy = new List<cfg.operationalactivity.GiftBuy>();

    public DailyGift(DataStream fs)
    {
		desc = fs.GetString();
        {
            int len = fs.GetInt();
            while(len-- > 0){giftbuy.Add(new cfg.operationalactivity.GiftBuy(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:礼包购买信息
/// </summary>
public sealed class GiftBuy : CfgObject
{
    public const int TYPEID = -1393606529;
    public readonly int id;
	public readonly int vipliimit;
	/// <summary>
    /// 每日限购
    /// </summary>
    public readonly int dailylimit;
	/// <summary>
    /// 价格
    /// </summary>
    public readonly int price;
	/// <summary>
    /// 打折价格
    /// </summary>
    public readonly int offprice;
	public readonly cfg.cmd.action.MultiBonus bonus;

    public GiftBuy(DataStream fs)
    {
		// The stream order is id, vipliimit, dailylimit, price, offprice, then bonus. Swapping any
		// two int reads would silently exchange their values rather than fail.
		id = fs.GetInt();
		vipliimit = fs.GetInt();
		dailylimit = fs.GetInt();
		price = fs.GetInt();
		offprice = fs.GetInt();
		bonus = new cfg.cmd.action.MultiBonus(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:物品兑换信息
/// </summary>
public sealed class ItemExchange : CfgObject
{
    public const int TYPEID = 1225891501;
    public readonly int id;
	/// <summary>
    /// 每日限购
    /// </summary>
    public readonly int dailylimit;
	/// <summary>
    /// 总限购
    /// </summary>
    public readonly int totallimit;
	public readonly cfg.cmd.action.MultiBonus bonus;
    public readonly List<int> needitems = new List<int>();

    public ItemExchange(DataStream fs)
    {
		id = fs.GetInt();
		dailylimit = fs.GetInt();
		totallimit = fs.GetInt();
        {
            // needitems is read before bonus even though bonus is declared first. The stream
            // follows constructor order, not declaration order.
            int len = fs.GetInt();
            while(len-- > 0){needitems.Add(fs.GetInt());}
        }
		bonus = new cfg.cmd.action.MultiBonus(fs);
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:表
/// </summary>
public sealed class LevelBonus : CfgObject
{
    public const int TYPEID = -1278261998;
	public readonly string des;
	/// <summary>
    /// 活动持续时间
    /// </summary>
    public readonly int activitylast;
	/// <summary>
    /// SwitchOn可以开启的类型
    /// </summary>
    public readonly int conditiontype;
    public readonly List<cfg.operationalactivity.ConditionInfo> conditioninfo = new List<cfg.operationalactivity.ConditionInfo>();

    public LevelBonus(DataStream fs)
    {
		des = fs.GetString();
		// Unlike the tables that carry ACTIVITYLAST as a constant, LevelBonus reads its duration
		// from the stream for each table.
		activitylast = fs.GetInt();
		conditiontype = fs.GetInt();
        {
            int len = fs.GetInt();
            // Each ConditionInfo pairs a needcondition value with a bonus. conditiontype is read
            // once and applies to the whole list.
            while(len-- > 0){conditioninfo.Add(new cfg.operationalactivity.ConditionInfo(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
/// <summary>
/// 描述:表
/// </summary>
public sealed class Recharge : CfgObject
{
    public const int TYPEID = -1907149186;
	public const int ACTIVITYLAST = 604800;
    public readonly string desc;
	/// <summary>
    /// 比例
    /// </summary>
    public readonly int graderatio;
    public readonly List<cfg.operationalactivity.RechargeGradeExchage> gradeexchage = new List<cfg.operationalactivity.RechargeGradeExchage>();

    public Recharge(DataStream fs)
    {
		desc = fs.GetString();
		// graderatio is read between desc and the list count, so it sits ahead of the
		// RechargeGradeExchage records in the stream.
		graderatio = fs.GetInt();
        {
            int len = fs.GetInt();
            while(len-- > 0){gradeexchage.Add(new cfg.operationalactivity.RechargeGradeExchage(fs));}
        }
    }
    public override int GetTypeId()
    {
        return TYPEID;
    }
}
}
