/*
 * Holds a day count, then an Items reward list built inline from the stream right after it.
 */
namespace cfg.bonus 
{
public sealed class BeginnerBonus : CfgObject
{
	public const int TYPEID = 1140941492;
	// 自动连续登陆周期以天为单位奖励递增
	public readonly int dayscount; 
	// 道具奖励列表
	public readonly cfg.cmd.action.Items bonuslist;

	public BeginnerBonus(DataStream fs)
	{
		dayscount = fs.GetInt();
		bonuslist = new cfg.cmd.action.Items(fs);
	}

	public override int GetTypeId() { return TYPEID; }
}
}
