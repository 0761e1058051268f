namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, itemid. Unlike Item, it carries no amount.
/// </summary>
public sealed class OneItem : Condition
{
	public const int TYPEID = 1311421160;
	public readonly int itemid;
	public OneItem(DataStream fs) : base(fs)
	{
		itemid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
