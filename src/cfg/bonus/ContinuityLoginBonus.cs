/*
 * Wraps one RandomBonus rule built directly from the stream, with no type-name string before it.
 */
namespace cfg.bonus 
{
public sealed class ContinuityLoginBonus : CfgObject
{
	public const int TYPEID = -1156811489;
	// 随机奖励规则
	public readonly cfg.cmd.action.RandomBonus bonuslist;

	public ContinuityLoginBonus(DataStream fs)
	{
		bonuslist = new cfg.cmd.action.RandomBonus(fs);
	}

	public override int GetTypeId() { return TYPEID; }
}
}
