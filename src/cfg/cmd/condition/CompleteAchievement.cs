namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, achievementid. The Condition base constructor reads nothing first.
/// </summary>
public sealed class CompleteAchievement : Condition
{
	public const int TYPEID = 787411461;
	public readonly int achievementid;
	public CompleteAchievement(DataStream fs) : base(fs)
	{
		achievementid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
