namespace cfg.commoneffect
{
/// <summary>
/// Record that reads an int, id, and then a list of effect actions.
/// </summary>
public sealed class CommonEffect : CfgObject
{
	public const int TYPEID = 365103076;
	public readonly int id;
	public readonly System.Collections.Generic.List<Action> actions = new System.Collections.Generic.List<Action>();
	public CommonEffect(DataStream fs) : base()
	{
		id = fs.GetInt();
		// Each element reads a string, passes it to GetObject and casts the result to Action. Here
		// Action means cfg.commoneffect.Action, so a cmd action would fail the cast. A count of
		// zero or below gives an empty list.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			Action _e;
			_e = (Action)fs.GetObject(fs.GetString());
			actions.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
