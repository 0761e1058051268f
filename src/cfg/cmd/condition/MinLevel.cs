namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, level. The Condition base constructor consumes nothing before it.
/// </summary>
public sealed class MinLevel : Condition
{
	public const int TYPEID = -1368819229;
	public readonly int level;
	public MinLevel(DataStream fs) : base(fs)
	{
		level = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
