namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, profession. The Condition base constructor reads nothing before
/// it.
/// </summary>
public sealed class ProfessionLimit : Condition
{
	public const int TYPEID = -261443218;
	public readonly int profession;
	public ProfessionLimit(DataStream fs) : base(fs)
	{
		profession = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
