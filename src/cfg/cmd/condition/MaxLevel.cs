namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, level. The Condition base consumes nothing first.
/// </summary>
public sealed class MaxLevel : Condition
{
	public const int TYPEID = 407377425;
	public readonly int level;
	public MaxLevel(DataStream fs) : base(fs)
	{
		level = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
