/*
 * Holds an arena reward row: a maximum level, then the win and lose rewards, each read as a
 * type-named object and cast to Bonus.
 */
namespace cfg.arena 
{
public sealed class ArenaAward : CfgObject
{
	public const int TYPEID = 1209346375;
	// 最大等级
	public readonly int maxlvl; 
	// 胜方奖励
	public readonly cfg.cmd.action.Bonus winaward; 
	// 败方奖励
	public readonly cfg.cmd.action.Bonus loseaward;

	public ArenaAward(DataStream fs)
	{
		maxlvl = fs.GetInt();
		// The cast throws if the named object is not a Bonus.
		winaward = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
		loseaward = (cfg.cmd.action.Bonus)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
