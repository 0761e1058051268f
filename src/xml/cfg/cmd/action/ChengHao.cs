/*
 * Carries one item id, written after the base Bonus fields and read back from an itemid child. If
 * that child is absent, the id stays 0.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  称号
/// </summary>
public class ChengHao : Bonus
{
	public int itemid;

	public ChengHao():base()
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

} // End of ChengHao
} // End of package xml.cfg.cmd.action
