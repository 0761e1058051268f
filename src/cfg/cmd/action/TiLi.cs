namespace cfg.cmd.action
{
/// <summary>
/// FixCurrency subtype that reads no fields itself, identified by TYPEID.
/// </summary>
public sealed class TiLi : FixCurrency
{
	public const int TYPEID = -1415956628;
	public TiLi(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
