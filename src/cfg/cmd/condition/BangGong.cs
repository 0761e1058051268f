namespace cfg.cmd.condition
{
/// <summary>
/// Condition FixCurrency subtype; its only data is the inherited amount int.
/// </summary>
public sealed class BangGong : FixCurrency
{
	public const int TYPEID = -1845923702;
	public BangGong(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
