namespace cfg.cmd.action
{
/// <summary>
/// FixCurrency subtype that reads nothing itself; GetTypeId returns TYPEID.
/// </summary>
public sealed class XuNiBi : FixCurrency
{
	public const int TYPEID = 895973913;
	public XuNiBi(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
