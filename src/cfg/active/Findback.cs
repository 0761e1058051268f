/*
 * Holds a level and a count-prefixed list of SystemLookBack entries, each built inline from the
 * same stream.
 */
using System.Collections.Generic;

namespace cfg.active 
{
public sealed class Findback : CfgObject
{
	public const int TYPEID = -104142178;
	// 当前等级
	public readonly int lv; 
	// 可找回系统列表
	public readonly List<SystemLookBack> findsystemlist = new List<SystemLookBack>();

	public Findback(DataStream fs)
	{
		lv = fs.GetInt();
		// A count of zero or less leaves findsystemlist empty.
		int __elements = fs.GetInt();
		while (__elements-- > 0)
		{
			findsystemlist.Add(new SystemLookBack(fs));
		}
	}

	public override int GetTypeId() { return TYPEID; }
}
}
