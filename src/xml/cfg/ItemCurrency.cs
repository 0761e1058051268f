/*
 * Currency item that adds a currency type, a sprite name and an amount to the ItemBasic fields.
 * Write emits the base fields first, then writes currencytype and checks it against
 * Enums.CurrencyType. Read lets the base class take its own names before picking out these three.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace item
{
public class ItemCurrency:ItemBasic
{
	private static Dictionary<string,int> AttrInt;
	public string   currencytype = "NULL";
	public string   sprite = string.Empty;
	public int               amount;
	
	public ItemCurrency()
	{	
	}
	public override void Write(TextWriter _w )
	{
		base.Write(_w);
		Write(_w, "currencytype", currencytype);	if (!Enums.CurrencyType.Contains(currencytype)) throw new Exception("CurrencyType.currencytype="+currencytype+" isn't valid enum value");
		Write(_w, "amount", amount);
		Write(_w, "sprite", sprite);
	}
	
	public override void Read(XmlNode _node)
	{
		base.Read(_node);
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("currencytype"):
					currencytype = ReadString(_n);
				break;
				case ("amount"):
					amount = ReadInt(_n);
				break;
				case ("sprite"):
					sprite = ReadString(_n);
				break;
			}
		}
	}
}
}
}
