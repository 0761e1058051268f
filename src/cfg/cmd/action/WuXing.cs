namespace cfg.cmd.action
{
/// <summary>
/// FixCurrency subtype with nothing of its own but its TYPEID.
/// </summary>
public sealed class WuXing : FixCurrency
{
	public const int TYPEID = 867644034;
	public WuXing(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
