namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding a list of int skill ids.
/// </summary>
public sealed class OwnSkill : Condition
{
	public const int TYPEID = 1663582204;
	public readonly System.Collections.Generic.List<int> skillids = new System.Collections.Generic.List<int>();
	public OwnSkill(DataStream fs) : base(fs)
	{
		// The stream gives a count and then that many ints. A count of zero or below leaves
		// skillids empty.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			int _e;
			_e = fs.GetInt();
			skillids.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
