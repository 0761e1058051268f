/*
 * Holds one team-arena tab row: an id, then the tab label and the ranking-band text, read in that
 * order.
 */
namespace cfg.arena 
{
public sealed class ArenaMultiList : CfgObject
{
	public const int TYPEID = -395518111;
	// 组队竞技等级组：1-7为实际等级，8为最高组竞技，开服从8级往下递减，转生不分组
	public readonly int id; 
	// 页签文字
	public readonly string label; 
	// 排行榜等级段文字
	public readonly string tabname;

	public ArenaMultiList(DataStream fs)
	{
		id = fs.GetInt();
		label = fs.GetString();
		tabname = fs.GetString();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
