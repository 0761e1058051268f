namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding a list of Limit entries.
/// </summary>
public sealed class Limits : Condition
{
	public const int TYPEID = 90615273;
	public readonly System.Collections.Generic.List<Limit> limits = new System.Collections.Generic.List<Limit>();
	public Limits(DataStream fs) : base(fs)
	{
		// The count is followed by that many Limit bodies, each two ints, read with new Limit(fs).
		// A count of zero or below leaves the list empty.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			Limit _e;
			_e = new Limit(fs);
			limits.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
