namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads an int list, entertimes, and then a list of nested conditions, costs.
/// </summary>
public sealed class VipLimits2 : Condition
{
	public const int TYPEID = 648048014;
	public readonly System.Collections.Generic.List<int> entertimes = new System.Collections.Generic.List<int>();
	public readonly System.Collections.Generic.List<Condition> costs = new System.Collections.Generic.List<Condition>();
	public VipLimits2(DataStream fs) : base(fs)
	{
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
			Condition _e;
			_e = (Condition)fs.GetObject(fs.GetString());
			costs.Add(_e);
		}
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
