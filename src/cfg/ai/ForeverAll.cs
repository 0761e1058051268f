/*
 * Holds a count-prefixed list of child expressions, each read as a type name followed by that
 * object's data and kept in stream order.
 */
using System.Collections.Generic;

namespace cfg.ai 
{
public sealed class ForeverAll : Expression
{
	public const int TYPEID = 495453270;
	public readonly List<Expression> exprs = new List<Expression>();

	public ForeverAll(DataStream fs) : base(fs)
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
