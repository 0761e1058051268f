namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, skillid. The Condition base constructor consumes nothing first.
/// </summary>
public sealed class DisplaySkillInMain : Condition
{
	public const int TYPEID = -41380770;
	public readonly int skillid;
	public DisplaySkillInMain(DataStream fs) : base(fs)
	{
		skillid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
