/*
 * AI variant that adds no fields beyond the base id and only reports its TYPEID.
 */
namespace cfg.ai 
{
public sealed class ArenaAI : AI
{
	public const int TYPEID = 2074536275;

	public ArenaAI(DataStream fs):base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
