namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, day. The base constructor reads nothing first.
/// </summary>
public sealed class LoginDay : Condition
{
	public const int TYPEID = 2039990532;
	public readonly int day;
	public LoginDay(DataStream fs) : base(fs)
	{
		day = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
