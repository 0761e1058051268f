namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, num. The Condition base reads nothing first.
/// </summary>
public sealed class DayLimit : Condition
{
	public const int TYPEID = 1930693392;
	public readonly int num;
	public DayLimit(DataStream fs) : base(fs)
	{
		num = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
