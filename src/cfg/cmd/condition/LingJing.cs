namespace cfg.cmd.condition
{
/// <summary>
/// FixCurrency subtype whose only data is the inherited amount int.
/// </summary>
public sealed class LingJing : FixCurrency
{
	public const int TYPEID = 1207456223;
	public LingJing(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
