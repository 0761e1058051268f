/*
 * Holds a list of Item entries under one items element, and each child is read as a fixed Item.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  道具容器
/// </summary>
public class Items : Bonus
{
	public readonly List<Item> items = new List<Item>();

	public Items():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write<Item>(_1, "items", items);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "items":
				// Appends without clearing, so repeated items elements or repeated Read calls add
				// entries rather than replace them.
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					this.items.Add(XmlMarshaller.ReadObject<Item>(_3, "xml.cfg.cmd.action.Item"));
				});
				break;
			}
		}
	}

} // End of Items
} // End of package xml.cfg.cmd.action
