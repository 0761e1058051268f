namespace cfg.cmd.action
{
/// <summary>
/// Bonus subtype that wraps one nested Bonus and an int, num.
/// </summary>
public sealed class RepeatBonus : Bonus
{
	public const int TYPEID = 989421930;
	public readonly Bonus bonus;
	public readonly int num;
	public RepeatBonus(DataStream fs) : base(fs)
	{
		// A string is read and passed to GetObject, and the result is cast to Bonus. That cast
		// throws if the result is some other type. num is read after the whole nested object.
		bonus = (Bonus)fs.GetObject(fs.GetString());
		num = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
