/*
 * Pairs an id with a score, both read as ints in that order.
 */
namespace cfg.arena 
{
public sealed class ArenaMultiPvPBonus : CfgObject
{
	public const int TYPEID = 791406712;
	// 玩家vip等级
	public readonly int id; 
	// 积分
	public readonly int score;

	public ArenaMultiPvPBonus(DataStream fs)
	{
		id = fs.GetInt();
		score = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
