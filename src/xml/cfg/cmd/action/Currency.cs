/*
 * Describes an amount of one currency type. Write emits type and amount after the base fields and
 * fails on a type not listed in Enums.CurrencyType, while Read takes both unchecked.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  货币
///  <seealso cref="Enums.CurrencyType"/>
/// </summary>
public class Currency : Bonus
{
	public string type = "NULL";
	public int amount;

	public Currency():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "type", this.type);
		// The check follows the type element, so an invalid type throws before amount is written.
		if (!Enums.CurrencyType.Contains(this.type)) throw new System.Exception("CurrencyType.type=" + this.type + " isn't valid enum value");
		XmlMarshaller.Write(_1, "amount", this.amount);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "type":
				type = XmlMarshaller.ReadString(x);
				break;
			case "amount":
				amount = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of Currency
} // End of package xml.cfg.cmd.action
