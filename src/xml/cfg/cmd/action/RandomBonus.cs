/*
 * Keeps a list of BonusRandomInfo entries under a bonuss element. Unlike MultiBonus, each child is
 * read by ReadObject as that fixed class rather than through ReadDynamicObject.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
public class RandomBonus : Bonus
{
	public readonly List<BonusRandomInfo> bonuss = new List<BonusRandomInfo>();

	public RandomBonus():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write<BonusRandomInfo>(_1, "bonuss", bonuss);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "bonuss":
				// Appends each entry in document order; the list is not cleared first.
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					this.bonuss.Add(XmlMarshaller.ReadObject<BonusRandomInfo>(_3, "xml.cfg.cmd.action.BonusRandomInfo"));
				});
				break;
			}
		}
	}

} // End of RandomBonus
} // End of package xml.cfg.cmd.action
