/*
 * One reputation rule row: an id, the lower rank bound of its band and the reputation amount, all
 * read as ints.
 */
namespace cfg.arena 
{
public sealed class ArenaShengwang : CfgObject
{
	public const int TYPEID = -1626948138;
	// 唯一标识
	public readonly int id; 
	// 排名分段左区间（及其以上）
	public readonly int minrank; 
	// 规则
	public readonly int addshengwang;

	public ArenaShengwang(DataStream fs)
	{
		id = fs.GetInt();
		minrank = fs.GetInt();
		addshengwang = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
