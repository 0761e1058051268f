namespace cfg.cmd.condition
{
/// <summary>
/// FixCurrency subtype whose only data is the inherited amount int.
/// </summary>
public sealed class JingYan : FixCurrency
{
	public const int TYPEID = 1034903645;
	public JingYan(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
