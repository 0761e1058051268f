namespace cfg.cmd.condition
{
/// <summary>
/// FixCurrency subtype whose only data is the inherited amount int.
/// </summary>
public sealed class BangPai : FixCurrency
{
	public const int TYPEID = -1999200369;
	public BangPai(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
