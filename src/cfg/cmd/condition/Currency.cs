namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads two ints, currencytype first and then amount. Swapping these reads would
/// shift every later value in the stream.
/// </summary>
public sealed class Currency : Condition
{
	public const int TYPEID = 592658850;
	public readonly int currencytype;
	public readonly int amount;
	public Currency(DataStream fs) : base(fs)
	{
		currencytype = fs.GetInt();
		amount = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
