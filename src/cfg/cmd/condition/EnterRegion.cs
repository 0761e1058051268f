namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding a float list, coordinate, and a float, distance.
/// </summary>
public sealed class EnterRegion : Condition
{
	public const int TYPEID = -1283288901;
	public readonly float distance;
	public readonly System.Collections.Generic.List<float> coordinate = new System.Collections.Generic.List<float>();
	public EnterRegion(DataStream fs) : base(fs)
	{
		// coordinate is read first, as a count followed by that many floats. distance comes after
		// the list, even though its field is declared first. A count of zero or below leaves
		// coordinate empty.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			float _e;
			_e = fs.GetFloat();
			coordinate.Add(_e);
		}
		distance = fs.GetFloat();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
