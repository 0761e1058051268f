namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding a list of nested conditions, read the same way as MultiCondition.
/// </summary>
public sealed class ORs : Condition
{
	public const int TYPEID = 2038424287;
	public readonly System.Collections.Generic.List<Condition> conditions = new System.Collections.Generic.List<Condition>();
	public ORs(DataStream fs) : base(fs)
	{
		// The count is followed by that many elements, each a string passed to GetObject and cast
		// to Condition. A count of zero or below leaves conditions empty.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			Condition _e;
			_e = (Condition)fs.GetObject(fs.GetString());
			conditions.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
