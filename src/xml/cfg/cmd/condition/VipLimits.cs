/*
 * Saves and loads a Condition with a currencytype string checked against Enums.CurrencyType on
 * Write, and two integer lists, entertimes and amout, each written as one list element.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class VipLimits : Condition  {

	public string currencytype= "NULL"; // Enums.CurrencyType

	/// <summary>
	/// Read only appends to these lists, so reading into an instance that already has items keeps
	/// the old numbers ahead of the new ones.
	/// </summary>
	public readonly List<int> entertimes = new List<int>();
	public readonly List<int> amout = new List<int>();

	static  Dictionary<string,System.Int32> _fieldIndex;public VipLimits()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write(_s0, "currencytype", this.currencytype);
		if (!Enums.CurrencyType.Contains(this.currencytype))
		{
			throw new System.Exception("CurrencyType.currencytype=" + this.currencytype + " isn't valid enum value");
		}

		XmlMarshaller.Write<int>(_s0, "entertimes", this.entertimes);
		XmlMarshaller.Write<int>(_s0, "amout", this.amout);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				case "currencytype":
					this.currencytype = XmlMarshaller.ReadString(_s1);
					continue;

				case "entertimes":
					// Each node under entertimes is parsed as one int in document order, whatever
					// its name; nothing ties this list's length to amout.
					XmlMarshaller.GetChilds(_s1).ForEach((_s2) => { this.entertimes.Add(XmlMarshaller.ReadInt(_s2));});
					continue;

				case "amout":
					XmlMarshaller.GetChilds(_s1).ForEach((_s2) => { this.amout.Add(XmlMarshaller.ReadInt(_s2));});
					continue;

			}

		}
	}
}
}
