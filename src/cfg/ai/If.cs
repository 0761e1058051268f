/*
 * Conditional node read as a boolean condition, then the expression for the true branch; it has no
 * else branch.
 */
namespace cfg.ai 
{
public sealed class If : Expression
{
	public const int TYPEID = 1456925369;
	public readonly BoolExpr condition;
	public readonly Expression iftrue;

	public If(DataStream fs) : base(fs)
	{
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		iftrue = (Expression)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
