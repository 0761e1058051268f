using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  1个物品
///  "物品ID":(物品的ID)必须 不为 0,
///  "": [""]
/// </summary>
public class OneItem : Bonus
{
	/// <summary>
	/// The table note requires a nonzero item id; a missing element leaves 0 unchecked.
	/// </summary>
	public int itemid;

	public OneItem():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "itemid", this.itemid);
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
			}
		}
	}

} // End of OneItem
} // End of package xml.cfg.cmd.action
