namespace cfg.common
{
/// <summary>
/// Record that reads three ints: hour, minute, second. They are stored as read, with no range
/// checks.
/// </summary>
public sealed class DayTime : CfgObject
{
	public const int TYPEID = -2080172496;
	public readonly int hour;
	public readonly int minute;
	public readonly int second;
	public DayTime(DataStream fs) : base()
	{
		hour = fs.GetInt();
		minute = fs.GetInt();
		second = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
