namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads two ints, min and then max, in that order. Nothing checks how they relate
/// to each other.
/// </summary>
public sealed class TeamMemberNumber : Condition
{
	public const int TYPEID = 1654757905;
	public readonly int min;
	public readonly int max;
	public TeamMemberNumber(DataStream fs) : base(fs)
	{
		min = fs.GetInt();
		max = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
