/*
 * One switch branch: a boolean condition, then the expression it guards, each read as a type-named
 * object.
 */
namespace cfg.ai 
{
public sealed class Case : Expression
{
	public const int TYPEID = -54238772;
	public readonly BoolExpr condition;
	public readonly Expression expression;

	public Case(DataStream fs) : base(fs)
	{
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		expression = (Expression)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
