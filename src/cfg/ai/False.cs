/*
 * Constant-false boolean node that reads nothing and only reports its TYPEID.
 */
namespace cfg.ai 
{
public sealed class False : BoolExpr
{
	public const int TYPEID = -1678637561;

	public False(DataStream fs) : base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
