namespace cfg.common
{
/// <summary>
/// Record that reads two DateTime values, begintime before endtime. That makes twelve ints in all,
/// with no check that begin is earlier than end.
/// </summary>
public sealed class DateTimeRange : CfgObject
{
	public const int TYPEID = -913734967;
	public readonly DateTime begintime;
	public readonly DateTime endtime;
	public DateTimeRange(DataStream fs) : base()
	{
		begintime = new DateTime(fs);
		endtime = new DateTime(fs);
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
