/*
 * Holds one bag's capacity settings: its type, initial capacity and maximum capacity, then an
 * unlock cost read as a type-named object.
 */
namespace cfg.bag 
{
public sealed class BagConfig : CfgObject
{
	public const int TYPEID = 735872730;
	// 背包类型
	public readonly int bagtype; 
	// 初始容量
	public readonly int initcapacity; 
	// 最大容量
	public readonly int maxcapacity; 
	// 解锁的消耗
	public readonly cfg.cmd.condition.FixCurrency unlockgridcost;

	public BagConfig(DataStream fs)
	{
		bagtype = fs.GetInt();
		initcapacity = fs.GetInt();
		maxcapacity = fs.GetInt();
		// The cast throws if the named object is not a FixCurrency.
		unlockgridcost = (cfg.cmd.condition.FixCurrency)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
