/*
 * Constant-true boolean node that reads nothing and only reports its TYPEID.
 */
namespace cfg.ai 
{
public sealed class True : BoolExpr
{
	public const int TYPEID = -53715926;

	public True(DataStream fs) : base(fs)
	{
	}

	public override int GetTypeId() { return TYPEID; }
}
}
