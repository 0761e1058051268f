namespace cfg.common
{
/// <summary>
/// Record that reads an int, id, and then two strings, male first and then female, in that order.
/// </summary>
public sealed class WildcardSex : CfgObject
{
	public const int TYPEID = 1477498451;
	public readonly int id;
	public readonly string male;
	public readonly string female;
	public WildcardSex(DataStream fs) : base()
	{
		id = fs.GetInt();
		male = fs.GetString();
		female = fs.GetString();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
