/*
 * Boolean AND node whose two operands are read as type-named objects, condition1 first, then
 * condition2.
 */
namespace cfg.ai 
{
public sealed class And : BoolExpr
{
	public const int TYPEID = -2079961157;
	public readonly BoolExpr condition1;
	public readonly BoolExpr condition2;

	public And(DataStream fs) : base(fs)
	{
		condition1 = (BoolExpr)fs.GetObject(fs.GetString());
		condition2 = (BoolExpr)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
