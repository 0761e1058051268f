/*
 * Bonus subtype that reads a list of BonusRandomInfo entries after the Bonus base constructor has
 * consumed its fields.
 */
namespace cfg.cmd.action
{
public sealed class RandomBonus : Bonus
{
	public const int TYPEID = -1307647166;
	public readonly System.Collections.Generic.List<BonusRandomInfo> bonuss = new System.Collections.Generic.List<BonusRandomInfo>();
	public RandomBonus(DataStream fs) : base(fs)
	{
		// The stream gives a count and then that many entries, each built directly from fs. A
		// count of zero or less leaves the list empty.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			BonusRandomInfo _e;
			_e = new BonusRandomInfo(fs);
			bonuss.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
