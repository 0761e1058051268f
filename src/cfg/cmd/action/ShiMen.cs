namespace cfg.cmd.action
{
/// <summary>
/// FixCurrency subtype with no fields of its own, known only by TYPEID.
/// </summary>
public sealed class ShiMen : FixCurrency
{
	public const int TYPEID = 741600924;
	public ShiMen(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
