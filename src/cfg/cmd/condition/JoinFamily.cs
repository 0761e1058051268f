namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, time. Note that it is an int here, while CoolDown reads time as a
/// float.
/// </summary>
public sealed class JoinFamily : Condition
{
	public const int TYPEID = 534007423;
	public readonly int time;
	public JoinFamily(DataStream fs) : base(fs)
	{
		time = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
