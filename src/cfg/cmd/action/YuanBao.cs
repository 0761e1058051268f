namespace cfg.cmd.action
{
/// <summary>
/// FixCurrency subtype with no fields of its own, identified by TYPEID.
/// </summary>
public sealed class YuanBao : FixCurrency
{
	public const int TYPEID = -1384380371;
	public YuanBao(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
