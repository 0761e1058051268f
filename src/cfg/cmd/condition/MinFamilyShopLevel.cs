namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, level. The Condition base constructor reads nothing from the
/// stream.
/// </summary>
public sealed class MinFamilyShopLevel : Condition
{
	public const int TYPEID = 665993929;
	public readonly int level;
	public MinFamilyShopLevel(DataStream fs) : base(fs)
	{
		level = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
