namespace cfg.cmd.condition
{
/// <summary>
/// FixCurrency subtype whose only data is the inherited amount int.
/// </summary>
public sealed class FaBaoJiFen : FixCurrency
{
	public const int TYPEID = -190718260;
	public FaBaoJiFen(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
