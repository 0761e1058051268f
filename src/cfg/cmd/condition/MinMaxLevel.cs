namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads two ints, min and then max. No check is made that min is at most max.
/// </summary>
public sealed class MinMaxLevel : Condition
{
	public const int TYPEID = 447698369;
	public readonly int min;
	public readonly int max;
	public MinMaxLevel(DataStream fs) : base(fs)
	{
		min = fs.GetInt();
		max = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
