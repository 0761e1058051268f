/*
 * Wraps a list of Currency entries under one currencys element. Read builds each child as a
 * Currency through ReadObject.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  货币容器
/// </summary>
public class Currencys : Bonus
{
	public readonly List<Currency> currencys = new List<Currency>();

	public Currencys():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write<Currency>(_1, "currencys", currencys);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "currencys":
				// Entries are appended and never cleared, so a second currencys element or a
				// second Read adds to the list: 2 then 3 children give 5.
				XmlMarshaller.GetChilds(x).ForEach(delegate( XmlNode _3 )
				{
					this.currencys.Add(XmlMarshaller.ReadObject<Currency>(_3, "xml.cfg.cmd.action.Currency"));
				});
				break;
			}
		}
	}

} // End of Currencys
} // End of package xml.cfg.cmd.action
