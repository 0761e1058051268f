/*
 * Holds a count-prefixed list of Case branches, read in stream order.
 */
using System.Collections.Generic;

namespace cfg.ai 
{
public sealed class Switch : Expression
{
	public const int TYPEID = -105748784;
	public readonly List<Case> cases = new List<Case>();

	public Switch(DataStream fs) : base(fs)
	{
		// Each branch is built with new Case(fs), so no type-name string comes before a case in
		// the stream.
		int __elements = fs.GetInt();
		while (__elements-- > 0)
		{
			cases.Add(new Case(fs));
		}
	}

	public override int GetTypeId() { return TYPEID; }
}
}
