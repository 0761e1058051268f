/*
 * Holds one look-back entry: an event type, a name and an icon, then two cost-and-reward pairs,
 * one paid in XuNiBi and one in YuanBao, each reward being a MultiBonus.
 */
namespace cfg.active 
{
public sealed class SystemLookBack : CfgObject
{
	public const int TYPEID = -106975885;
	// 找回系统维度标识
	public readonly int eventtype; 
	// 该系统名字
	public readonly string name; 
	// 该系统icon
	public readonly string systemicon; 
	// 寻宝币找回
	public readonly cfg.cmd.condition.XuNiBi xunibicost; 
	// 可以找回到的东西
	public readonly cfg.cmd.action.MultiBonus xunibiaward; 
	// 元宝找回
	public readonly cfg.cmd.condition.YuanBao yuanbaocost; 
	// 元宝换算成货币找回
	public readonly cfg.cmd.action.MultiBonus yuanbaoaward;

	public SystemLookBack(DataStream fs)
	{
		eventtype = fs.GetInt();
		name = fs.GetString();
		systemicon = fs.GetString();
		// Each pair is read cost first, then reward; all four nested objects are built inline, so
		// no type-name string comes before them.
		xunibicost = new cfg.cmd.condition.XuNiBi(fs);
		xunibiaward = new cfg.cmd.action.MultiBonus(fs);
		yuanbaocost = new cfg.cmd.condition.YuanBao(fs);
		yuanbaoaward = new cfg.cmd.action.MultiBonus(fs);
	}

	public override int GetTypeId() { return TYPEID; }
}
}
