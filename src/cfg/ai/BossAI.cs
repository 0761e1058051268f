/*
 * AI variant holding only the base id; it reports its own TYPEID.
 */
namespace cfg.ai 
{
public sealed class BossAI : AI
{
	public const int TYPEID = -599536655;

	public BossAI(DataStream fs):base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
