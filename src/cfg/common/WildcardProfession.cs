namespace cfg.common
{
/// <summary>
/// Record that reads an int, id, and then four strings in order: qingyun, tianyin, guiwang, hehuan.
/// Adding or removing one of them shifts every read that follows it.
/// </summary>
public sealed class WildcardProfession : CfgObject
{
	public const int TYPEID = 700854895;
	public readonly int id;
	public readonly string qingyun;
	public readonly string tianyin;
	public readonly string guiwang;
	public readonly string hehuan;
	public WildcardProfession(DataStream fs) : base()
	{
		id = fs.GetInt();
		qingyun = fs.GetString();
		tianyin = fs.GetString();
		guiwang = fs.GetString();
		hehuan = fs.GetString();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
