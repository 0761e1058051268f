/*
 * Empty expression node that reads nothing and only reports its TYPEID.
 */
namespace cfg.ai 
{
public sealed class NULL : Expression
{
	public const int TYPEID = -53923837;

	public NULL(DataStream fs) : base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
