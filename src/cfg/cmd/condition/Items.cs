namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding a list of Item entries.
/// </summary>
public sealed class Items : Condition
{
	public const int TYPEID = 416114639;
	public readonly System.Collections.Generic.List<Item> items = new System.Collections.Generic.List<Item>();
	public Items(DataStream fs) : base(fs)
	{
		// The count is followed by that many Item bodies, each read with new Item(fs). No type
		// string comes before an element.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			Item _e;
			_e = new Item(fs);
			items.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
