/*
 * Holds one charge reward row: an id, a bonus type and a required amount, then a MultiBonus reward
 * list built inline.
 */
namespace cfg.bonus 
{
public sealed class ChargeBonus : CfgObject
{
	public const int TYPEID = -422627502;
	// 	当日充值id
	public readonly int bonusid; 
	// 	奖励类型
	public readonly int bonustype; 
	// 需要金额
	public readonly int requirevalue; 
	// 	奖励列表
	public readonly cfg.cmd.action.MultiBonus bonuslist;

	public ChargeBonus(DataStream fs)
	{
		bonusid = fs.GetInt();
		bonustype = fs.GetInt();
		requirevalue = fs.GetInt();
		bonuslist = new cfg.cmd.action.MultiBonus(fs);
	}

	public override int GetTypeId() { return TYPEID; }
}
}
