namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads two ints, itemid first and then amount. Items builds its elements directly
/// from this type.
/// </summary>
public sealed class Item : Condition
{
	public const int TYPEID = -1233502940;
	public readonly int itemid;
	public readonly int amount;
	public Item(DataStream fs) : base(fs)
	{
		itemid = fs.GetInt();
		amount = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
