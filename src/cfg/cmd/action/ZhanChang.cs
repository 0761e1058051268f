namespace cfg.cmd.action
{
/// <summary>
/// FixCurrency subtype that reads nothing itself; GetTypeId returns its TYPEID.
/// </summary>
public sealed class ZhanChang : FixCurrency
{
	public const int TYPEID = -1937704992;
	public ZhanChang(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
