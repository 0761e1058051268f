namespace cfg.cmd.condition
{
/// <summary>
/// FixCurrency subtype whose only data is the amount int inherited from its base.
/// </summary>
public sealed class HuoBanJiFen : FixCurrency
{
	public const int TYPEID = -1307238670;
	public HuoBanJiFen(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
