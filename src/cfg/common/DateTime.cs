namespace cfg.common
{
/// <summary>
/// Record that reads six ints in order: year, month, day, hour, minute and second. Inside
/// cfg.common, the name DateTime means this class, not System.DateTime. Values are kept with no
/// range check, so a month of 13 is stored as 13.
/// </summary>
public sealed class DateTime : CfgObject
{
	public const int TYPEID = -188912940;
	public readonly int year;
	public readonly int month;
	public readonly int day;
	public readonly int hour;
	public readonly int minute;
	public readonly int second;
	public DateTime(DataStream fs) : base()
	{
		year = fs.GetInt();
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
