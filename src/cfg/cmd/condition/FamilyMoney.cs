namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one 64-bit value, money, using GetLong rather than GetInt.
/// </summary>
public sealed class FamilyMoney : Condition
{
	public const int TYPEID = 1982549131;
	public readonly long money;
	public FamilyMoney(DataStream fs) : base(fs)
	{
		money = fs.GetLong();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
