namespace cfg.common
{
/// <summary>
/// Record that reads two WeekTime values, begintime then endtime, which is eight ints in all. No
/// ordering is enforced.
/// </summary>
public sealed class WeekTimeRange : CfgObject
{
	public const int TYPEID = -1671708349;
	public readonly WeekTime begintime;
	public readonly WeekTime endtime;
	public WeekTimeRange(DataStream fs) : base()
	{
		begintime = new WeekTime(fs);
		endtime = new WeekTime(fs);
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
