namespace cfg.cmd.action
{
/// <summary>
/// Bonus subtype holding a list of int item ids, read after the Bonus base fields.
/// </summary>
public sealed class RandomItems : Bonus
{
	public const int TYPEID = -1301042461;
	public readonly System.Collections.Generic.List<int> items = new System.Collections.Generic.List<int>();
	public RandomItems(DataStream fs) : base(fs)
	{
		// The stream gives a count and then that many ints. A count of 0 or -1 yields an empty
		// list.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			int _e;
			_e = fs.GetInt();
			items.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
