/*
 * Holds global bonus settings: three count-prefixed int lists, two ints, two YuanBao costs built
 * inline, and a level.
 */
using System.Collections.Generic;

namespace cfg.bonus 
{
public sealed class BonusConfig : CfgObject
{
	public const int TYPEID = 38360520;
	// 	寻宝币找回累计领取时间
	public readonly int vowtime; 
	// 	选择寻宝道具id
	public readonly int vowitem; 
	// 	每月建奇卡
	public readonly cfg.cmd.condition.YuanBao monthlycard; 
	// 	成长计划所需元宝
	public readonly cfg.cmd.condition.YuanBao growplan; 
	// 	成长计划开放等级
	public readonly int growplanmaxlvl; 
	// 	系统累计奖励找回代价
	public readonly List<int> retroactivecost = new List<int>(); 
	// 	vip福利找回代价
	public readonly List<int> vipretroactive = new List<int>(); 
	// 	可购买vip礼包的限时购买次数
	public readonly List<int> viptimes = new List<int>();

	public BonusConfig(DataStream fs)
	{
		// The stream order differs from the field order: retroactivecost and vipretroactive come
		// first, then vowtime and vowitem, then viptimes, then monthlycard, growplan and
		// growplanmaxlvl.
		int __elements0 = fs.GetInt();
		while (__elements0-- > 0)
		{
			retroactivecost.Add(fs.GetInt());
		}
		int __elements1 = fs.GetInt();
		while (__elements1-- > 0)
		{
			vipretroactive.Add(fs.GetInt());
		}
		vowtime = fs.GetInt();
		vowitem = fs.GetInt();
		// A count of zero or less leaves viptimes empty, as it does for the other two lists.
		int __elements4 = fs.GetInt();
		while (__elements4-- > 0)
		{
			viptimes.Add(fs.GetInt());
		}
		monthlycard = new cfg.cmd.condition.YuanBao(fs);
		growplan = new cfg.cmd.condition.YuanBao(fs);
		growplanmaxlvl = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
