namespace cfg.cmd.action
{
/// <summary>
/// FixCurrency subtype adding no fields; GetTypeId returns its TYPEID constant.
/// </summary>
public sealed class TianFu : FixCurrency
{
	public const int TYPEID = 770946027;
	public TianFu(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
