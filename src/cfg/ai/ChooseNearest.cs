/*
 * Target-choosing policy variant that reads nothing and only reports its TYPEID.
 */
namespace cfg.ai 
{
public sealed class ChooseNearest : ChooseTargetPolicy
{
	public const int TYPEID = 1910924075;

	public ChooseNearest(DataStream fs):base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
