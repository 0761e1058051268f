/*
 * Holds a times value and a Bonus read as a type-named object; ArenaConfig keys its lookup table
 * by times.
 */
namespace cfg.arena 
{
public sealed class ArenaSpecialAward : CfgObject
{
	public const int TYPEID = -1375245574;
	// 几次内
	public readonly int times; 
	// 特殊奖励
	public readonly cfg.cmd.action.Bonus award;

	public ArenaSpecialAward(DataStream fs)
	{
		times = fs.GetInt();
		award = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
