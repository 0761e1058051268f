namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, gender. The base constructor reads nothing first.
/// </summary>
public sealed class Gender : Condition
{
	public const int TYPEID = -56200046;
	public readonly int gender;
	public Gender(DataStream fs) : base(fs)
	{
		gender = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
