/*
 * Condition listing skill ids as integers under a skillids element. Write passes the whole list,
 * and Read parses each child with ReadInt.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  判断技能可以释放
/// </summary>
public class CanPlaySkill : Condition
{
	public readonly List<int> skillids = new List<int>();

	public CanPlaySkill():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write<int>(_1, "skillids", skillids);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "skillids":
				// Appended in document order and never cleared, so reading twice into one instance
				// duplicates the ids.
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					this.skillids.Add(XmlMarshaller.ReadInt(_3));
				});
				break;
			}
		}
	}

} // End of CanPlaySkill
} // End of package xml.cfg.cmd.condition
