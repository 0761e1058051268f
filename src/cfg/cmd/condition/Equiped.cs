namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, id. The base constructor reads nothing before it.
/// </summary>
public sealed class Equiped : Condition
{
	public const int TYPEID = 1127932190;
	public readonly int id;
	public Equiped(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
