/*
 * Holds integer item ids under an items element, written and read as in OneItems: each child is
 * one ReadInt value.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  道具随机
/// </summary>
public class RandomItems : Bonus
{
	public readonly List<int> items = new List<int>();

	public RandomItems():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write<int>(_1, "items", items);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "items":
				// Adds without clearing, so two items elements with 2 and 3 ids yield 5 entries.
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					this.items.Add(XmlMarshaller.ReadInt(_3));
				});
				break;
			}
		}
	}

} // End of RandomItems
} // End of package xml.cfg.cmd.action
