namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, level. The Condition base constructor consumes nothing beforehand.
/// </summary>
public sealed class MinFamilyLevel : Condition
{
	public const int TYPEID = 591735199;
	public readonly int level;
	public MinFamilyLevel(DataStream fs) : base(fs)
	{
		level = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
