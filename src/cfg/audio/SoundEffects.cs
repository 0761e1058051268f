/*
 * Holds a sound type and a count-prefixed list of integer sound ids; a count of zero or less
 * leaves the list empty.
 */
using System.Collections.Generic;

namespace cfg.audio 
{
public sealed class SoundEffects : CfgObject
{
	public const int TYPEID = 1066722805;
	public readonly int soundtype;
	public readonly List<int> soundlist = new List<int>();

	public SoundEffects(DataStream fs)
	{
		soundtype = fs.GetInt();
		int __elements = fs.GetInt();
		while (__elements-- > 0)
		{
			soundlist.Add(fs.GetInt());
		}
	}

	public override int GetTypeId() { return TYPEID; }
}
}
