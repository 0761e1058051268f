namespace cfg.cmd.condition
{
/// <summary>
/// FixCurrency subtype whose only data is the amount int inherited from its base.
/// </summary>
public sealed class BindYuanBao : FixCurrency
{
	public const int TYPEID = 1592888537;
	public BindYuanBao(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
