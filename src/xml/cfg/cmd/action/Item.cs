/*
 * Names an item id and a quantity, written after the base fields. Read matches children by name,
 * so their order does not matter and missing ones stay 0.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  道具
/// </summary>
public class Item : Bonus
{
	public int itemid;
	public int amount;

	public Item():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "itemid", this.itemid);
		XmlMarshaller.Write(_1, "amount", this.amount);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "itemid":
				itemid = XmlMarshaller.ReadInt(x);
				break;
			case "amount":
				amount = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of Item
} // End of package xml.cfg.cmd.action
