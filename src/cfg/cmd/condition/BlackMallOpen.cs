namespace cfg.cmd.condition
{
/// <summary>
/// Condition with no data at all; its constructor consumes nothing from the stream.
/// </summary>
public sealed class BlackMallOpen : Condition
{
	public const int TYPEID = 745471148;
	public BlackMallOpen(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
