namespace cfg.cmd.condition
{
/// <summary>
/// Abstract Condition that reads one int, amount. Its concrete subclasses add no fields of their
/// own.
/// </summary>
public abstract class FixCurrency : Condition
{
	public readonly int amount;
	public FixCurrency(DataStream fs) : base(fs)
	{
		amount = fs.GetInt();
	}


}
}
