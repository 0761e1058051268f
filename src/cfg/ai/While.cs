/*
 * Loop node: a type-named boolean condition is read first, then a count-prefixed list of
 * type-named body expressions, kept in stream order.
 */
using System.Collections.Generic;

namespace cfg.ai 
{
public sealed class While : Expression
{
	public const int TYPEID = -1662732267;
	public readonly BoolExpr condition;
	public readonly List<Expression> exprs = new List<Expression>();

	public While(DataStream fs) : base(fs)
	{
		condition = (BoolExpr)fs.GetObject(fs.GetString());
		int __elements = fs.GetInt();
		while (__elements-- > 0)
		{
			exprs.Add((Expression)fs.GetObject(fs.GetString()));
		}
	}

	public override int GetTypeId() { return TYPEID; }
}
}
