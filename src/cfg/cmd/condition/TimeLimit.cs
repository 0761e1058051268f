namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads three ints in order: limittype, starttime, endtime.
/// </summary>
public sealed class TimeLimit : Condition
{
	public const int TYPEID = 553755005;
	public readonly int limittype;
	public readonly int starttime;
	public readonly int endtime;
	public TimeLimit(DataStream fs) : base(fs)
	{
		// All three values are stored as raw ints with no range check. The stream must give them
		// in exactly this order.
		limittype = fs.GetInt();
		starttime = fs.GetInt();
		endtime = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
