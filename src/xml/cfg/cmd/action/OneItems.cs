/*
 * Stores a list of plain integer item ids under an items element, and each child is parsed with
 * ReadInt rather than as an object.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  1个物品
/// </summary>
public class OneItems : Bonus
{
	public readonly List<int> items = new List<int>();

	public OneItems():base()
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
				// Added in document order without clearing. An empty items element leaves the list
				// empty.
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					this.items.Add(XmlMarshaller.ReadInt(_3));
				});
				break;
			}
		}
	}

} // End of OneItems
} // End of package xml.cfg.cmd.action
