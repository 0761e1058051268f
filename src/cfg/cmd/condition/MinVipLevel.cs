namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, level. The Condition base consumes nothing from the stream first.
/// </summary>
public sealed class MinVipLevel : Condition
{
	public const int TYPEID = 1529151144;
	public readonly int level;
	public MinVipLevel(DataStream fs) : base(fs)
	{
		level = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
