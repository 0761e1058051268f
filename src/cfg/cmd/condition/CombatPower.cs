namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, amount. The Condition base consumes nothing before it.
/// </summary>
public sealed class CombatPower : Condition
{
	public const int TYPEID = -300496064;
	public readonly int amount;
	public CombatPower(DataStream fs) : base(fs)
	{
		amount = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
