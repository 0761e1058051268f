/*
 * Holds the arena settings read from one DataStream: three ints, two VipLimits built inline, then
 * five count-prefixed lists in declaration order. The special-award list is also indexed by each
 * entry's times value, so a lookup by times needs no scan. Each list reads its count first, and a
 * count of zero or less leaves that list empty.
 */
using System.Collections.Generic;

namespace cfg.arena 
{
public sealed class ArenaConfig : CfgObject
{
	public const int TYPEID = -1114721896;
	// 竞技场开启等级
	public readonly int openlevel; 
	// 声望刷新时间
	public readonly int shengwangrefreshinterval; 
	// 每次展示的最大战报数
	public readonly int maxreportnum; 
	// 挑战玩家次数限额
	public readonly cfg.cmd.condition.VipLimits challengelimit; 
	// 刷新对手次数限额
	public readonly cfg.cmd.condition.VipLimits refreshopponentlimit; 
	// 竞技场排名奖励
	public readonly List<cfg.bonus.RankBonusList> rankbonus = new List<cfg.bonus.RankBonusList>(); 
	// 胜负方奖励
	public readonly List<ArenaAward> awardlist = new List<ArenaAward>(); 
	// 声望更新规则列表
	public readonly List<ArenaShengwang> shengwangsteplist = new List<ArenaShengwang>(); 
	// 特殊奖励每日上限
	public readonly List<ArenaSpecialAward> specialawardlist = new List<ArenaSpecialAward>(); 
	/// <summary>
	/// Keyed by ArenaSpecialAward.times and holds the same entries as specialawardlist.
	/// </summary>
	public readonly Dictionary<int, ArenaSpecialAward> specialawardlist_times = new Dictionary<int, ArenaSpecialAward>(); 
	// 排名分段
	public readonly List<ArenaRankStep> ranksteps = new List<ArenaRankStep>();

	public ArenaConfig(DataStream fs)
	{
		openlevel = fs.GetInt();
		shengwangrefreshinterval = fs.GetInt();
		maxreportnum = fs.GetInt();
		challengelimit = new cfg.cmd.condition.VipLimits(fs);
		refreshopponentlimit = new cfg.cmd.condition.VipLimits(fs);
		int __elements0 = fs.GetInt();
		while (__elements0-- > 0)
		{
			rankbonus.Add(new cfg.bonus.RankBonusList(fs));
		}
		int __elements1 = fs.GetInt();
		while (__elements1-- > 0)
		{
			awardlist.Add(new ArenaAward(fs));
		}
		int __elements2 = fs.GetInt();
		while (__elements2-- > 0)
		{
			shengwangsteplist.Add(new ArenaShengwang(fs));
		}
		int __elements3 = fs.GetInt();
		while (__elements3-- > 0)
		{
			// Both specialawardlist and the dictionary keyed by times are filled here.
			ArenaSpecialAward __v = new ArenaSpecialAward(fs);
			specialawardlist.Add(__v);
			// Dictionary.Add throws on a repeated key, so each special award must carry a distinct
			// times value.
			specialawardlist_times.Add(__v.times, __v);
		}
		int __elements4 = fs.GetInt();
		while (__elements4-- > 0)
		{
			ranksteps.Add(new ArenaRankStep(fs));
		}
	}

	public override int GetTypeId() { return TYPEID; }
}
}
