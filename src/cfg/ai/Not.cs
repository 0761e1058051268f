/*
 * Negation node wrapping a single boolean condition, read as a type-named object.
 */
namespace cfg.ai 
{
public sealed class Not : BoolExpr
{
	public const int TYPEID = -2079948617;
	public readonly BoolExpr condition;

	public Not(DataStream fs) : base(fs)
	{
		condition = (BoolExpr)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
