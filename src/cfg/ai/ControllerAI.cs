/*
 * AI variant that reads a count-prefixed list of integer controller ids after the base id.
 */
using System.Collections.Generic;

namespace cfg.ai 
{
public sealed class ControllerAI : AI
{
	public const int TYPEID = 217546592;
	public readonly List<int> controllers = new List<int>();

	public ControllerAI(DataStream fs):base(fs)
	{
		// A count of zero or less leaves controllers empty.
		int __elements = fs.GetInt();
		while (__elements-- > 0)
		{
			controllers.Add(fs.GetInt());
		}
	}

	public override int GetTypeId() { return TYPEID; }
}
}
