namespace cfg.common
{
/// <summary>
/// Record that reads four ints: weekday, hour, minute, second. None of them is range-checked, so a
/// weekday of 9 would be kept as 9.
/// </summary>
public sealed class WeekTime : CfgObject
{
	public const int TYPEID = 1690863642;
	public readonly int weekday;
	public readonly int hour;
	public readonly int minute;
	public readonly int second;
	public WeekTime(DataStream fs) : base()
	{
		weekday = fs.GetInt();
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
