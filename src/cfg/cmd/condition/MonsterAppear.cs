namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads an int, monsterid, and then a float, distance. The stream must match that
/// order.
/// </summary>
public sealed class MonsterAppear : Condition
{
	public const int TYPEID = -2062665954;
	public readonly int monsterid;
	public readonly float distance;
	public MonsterAppear(DataStream fs) : base(fs)
	{
		monsterid = fs.GetInt();
		distance = fs.GetFloat();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
