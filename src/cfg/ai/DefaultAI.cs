/*
 * AI variant holding only the base id read by the AI constructor.
 */
namespace cfg.ai 
{
public sealed class DefaultAI : AI
{
	public const int TYPEID = -1009439475;

	public DefaultAI(DataStream fs):base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
