namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one float, time. The Condition base consumes nothing first.
/// </summary>
public sealed class CoolDown : Condition
{
	public const int TYPEID = -529806052;
	public readonly float time;
	public CoolDown(DataStream fs) : base(fs)
	{
		time = fs.GetFloat();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
