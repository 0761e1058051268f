namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, skillid. The Condition base constructor consumes nothing first.
/// </summary>
public sealed class PlaySkillOver : Condition
{
	public const int TYPEID = 588503808;
	public readonly int skillid;
	public PlaySkillOver(DataStream fs) : base(fs)
	{
		skillid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
