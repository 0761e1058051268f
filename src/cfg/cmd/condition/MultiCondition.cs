namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding a list of nested Condition objects of any concrete type.
/// </summary>
public sealed class MultiCondition : Condition
{
	public const int TYPEID = 151824563;
	public readonly System.Collections.Generic.List<Condition> conditions = new System.Collections.Generic.List<Condition>();
	public MultiCondition(DataStream fs) : base(fs)
	{
		// Each element reads a string, passes it to GetObject and casts the result to Condition,
		// so nested conditions can themselves be composites. A cast of a different object type
		// throws. A count of zero or below gives an empty list.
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
