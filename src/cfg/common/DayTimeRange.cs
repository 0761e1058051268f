namespace cfg.common
{
/// <summary>
/// Record that reads two DayTime values, begintime then endtime, which is six ints in all. No
/// ordering between them is enforced.
/// </summary>
public sealed class DayTimeRange : CfgObject
{
	public const int TYPEID = 1729401069;
	public readonly DayTime begintime;
	public readonly DayTime endtime;
	public DayTimeRange(DataStream fs) : base()
	{
		begintime = new DayTime(fs);
		endtime = new DayTime(fs);
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
