/*
 * Conditional with both branches: the condition, the true expression and the false expression are
 * read in that order, each as a type-named object.
 */
namespace cfg.ai 
{
public sealed class If2 : Expression
{
	public const int TYPEID = -2079953767;
	public readonly BoolExpr condition;
	public readonly Expression iftrue;
	public readonly Expression iffalse;

	public If2(DataStream fs) : base(fs)
	{
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		iftrue = (Expression)fs.GetObject(fs.GetString());
		iffalse = (Expression)fs.GetObject(fs.GetString());
	}

	public override int GetTypeId() { return TYPEID; }
}
}
