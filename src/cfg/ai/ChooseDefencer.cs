/*
 * Target-choosing policy with no fields of its own; it only reports its TYPEID.
 */
namespace cfg.ai 
{
public sealed class ChooseDefencer : ChooseTargetPolicy
{
	public const int TYPEID = -1007737611;

	public ChooseDefencer(DataStream fs):base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
