/*
 * Collects several bonuses under a bonuss element. Each child goes through ReadDynamicObject with
 * only the package name and is kept as a Bonus, in document order.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  多种奖励
/// </summary>
public class MultiBonus : Bonus
{
	public readonly List<Bonus> bonuss = new List<Bonus>();

	public MultiBonus():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write<Bonus>(_1, "bonuss", bonuss);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "bonuss":
				// Never cleared before adding, so reading into a used instance keeps the old
				// entries.
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					this.bonuss.Add(XmlMarshaller.ReadDynamicObject<Bonus>(_3, "xml.cfg.cmd.action"));
				});
				break;
			}
		}
	}

} // End of MultiBonus
} // End of package xml.cfg.cmd.action
