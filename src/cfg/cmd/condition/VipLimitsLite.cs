namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding only an int list, entertimes.
/// </summary>
public sealed class VipLimitsLite : Condition
{
	public const int TYPEID = 121268722;
	public readonly System.Collections.Generic.List<int> entertimes = new System.Collections.Generic.List<int>();
	public VipLimitsLite(DataStream fs) : base(fs)
	{
		// The stream gives a count and then that many ints. A count of zero or below leaves the
		// list empty.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			int _e;
			_e = fs.GetInt();
			entertimes.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
