namespace cfg.cmd.condition
{
/// <summary>
/// FixCurrency subtype whose only data is the inherited amount int.
/// </summary>
public sealed class ChengJiu : FixCurrency
{
	public const int TYPEID = 1564165006;
	public ChengJiu(DataStream fs) : base(fs)
	{
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
