/*
 * Maps an id and a rank to an npc id; rank is read with GetLong, between the two int reads.
 */
namespace cfg.arena 
{
public sealed class ArenaNPC : CfgObject
{
	public const int TYPEID = -1285879733;
	// id
	public readonly int id; 
	// 竞技场玩家排名
	public readonly long rank; 
	// npc表中的id
	public readonly int npc_id;

	public ArenaNPC(DataStream fs)
	{
		id = fs.GetInt();
		rank = fs.GetLong();
		npc_id = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
