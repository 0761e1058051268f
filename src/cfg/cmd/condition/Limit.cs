namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads two ints, type first and then num. Limits builds its elements directly from
/// this type.
/// </summary>
public sealed class Limit : Condition
{
	public const int TYPEID = 418565066;
	public readonly int type;
	public readonly int num;
	public Limit(DataStream fs) : base(fs)
	{
		type = fs.GetInt();
		num = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
