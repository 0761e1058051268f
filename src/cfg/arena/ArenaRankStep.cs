/*
 * Holds a rank threshold and two coefficients, step and randrange, read as three ints in that
 * order.
 */
namespace cfg.arena 
{
public sealed class ArenaRankStep : CfgObject
{
	public const int TYPEID = -964705810;
	// 排名下限（及其以上）
	public readonly int rank; 
	// 系数1
	public readonly int step; 
	// 系数2
	public readonly int randrange;

	public ArenaRankStep(DataStream fs)
	{
		rank = fs.GetInt();
		step = fs.GetInt();
		randrange = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
