namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads an int, currencytype, and then two separate int lists, entertimes and
/// amout.
/// </summary>
public sealed class VipLimits : Condition
{
	public const int TYPEID = -1087473884;
	public readonly int currencytype;
	public readonly System.Collections.Generic.List<int> entertimes = new System.Collections.Generic.List<int>();
	public readonly System.Collections.Generic.List<int> amout = new System.Collections.Generic.List<int>();
	public VipLimits(DataStream fs) : base(fs)
	{
		currencytype = fs.GetInt();
		{
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			int _e;
			_e = fs.GetInt();
			entertimes.Add(_e);
		}
		}
		{
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			int _e;
			_e = fs.GetInt();
			amout.Add(_e);
		}
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
