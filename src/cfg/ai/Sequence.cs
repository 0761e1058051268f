/*
 * Holds a count-prefixed list of child expressions, each read as a type name followed by its data
 * and kept in stream order.
 */
using System.Collections.Generic;

namespace cfg.ai 
{
public sealed class Sequence : Expression
{
	public const int TYPEID = -1405505443;
	public readonly List<Expression> exprs = new List<Expression>();

	public Sequence(DataStream fs) : base(fs)
	{
		int __elements = fs.GetInt();
		while (__elements-- > 0)
		{
			exprs.Add((Expression)fs.GetObject(fs.GetString()));
		}
	}

	public override int GetTypeId() { return TYPEID; }
}
}
