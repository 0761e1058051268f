namespace cfg.common
{
/// <summary>
/// Record that reads, in order, an int id, two strings (name and comment), an int timertype, and
/// then five ints from month down to second. That is nine values in all; reordering any read would
/// shift every field after it.
/// </summary>
public sealed class Timer : CfgObject
{
	public const int TYPEID = -1967046996;
	public readonly int id;
	public readonly string name;
	public readonly string comment;
	public readonly int timertype;
	public readonly int month;
	public readonly int day;
	public readonly int hour;
	public readonly int minute;
	public readonly int second;
	public Timer(DataStream fs) : base()
	{
		id = fs.GetInt();
		name = fs.GetString();
		comment = fs.GetString();
		timertype = fs.GetInt();
		month = fs.GetInt();
		day = fs.GetInt();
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
