/*
 * Pairs a consecutive-login day count with a make-up count, read as two ints in that order.
 */
namespace cfg.bonus 
{
public sealed class ContinuityLogin : CfgObject
{
	public const int TYPEID = 1761281760;
	// 连续登陆天数
	public readonly int dayscount; 
	// 缺勤补偿次数
	public readonly int opentimes;

	public ContinuityLogin(DataStream fs)
	{
		dayscount = fs.GetInt();
		opentimes = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
