namespace cfg.cmd.condition
{
/// <summary>
/// Condition holding a list of Currency entries.
/// </summary>
public sealed class Currencys : Condition
{
	public const int TYPEID = 1192555281;
	public readonly System.Collections.Generic.List<Currency> currencys = new System.Collections.Generic.List<Currency>();
	public Currencys(DataStream fs) : base(fs)
	{
		// The count is followed by that many Currency bodies, each built directly with new
		// Currency(fs). No type string comes before an element, unlike entries read through
		// GetObject.
		int _n = fs.GetInt();
		while (_n-- > 0)
		{
			Currency _e;
			_e = new Currency(fs);
			currencys.Add(_e);
		}
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
