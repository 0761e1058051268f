/*
 * Saves and loads a Condition whose only own field is an integer entertimes list, written as one
 * list element after the base fields.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class VipLimitsLite : Condition  {

	public readonly List<int> entertimes = new List<int>();

	static  Dictionary<string,System.Int32> _fieldIndex;public VipLimitsLite()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write<int>(_s0, "entertimes", this.entertimes);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				case "entertimes":
					// Each child becomes one int; Read only appends, so reading into the same
					// instance twice duplicates entries.
					XmlMarshaller.GetChilds(_s1).ForEach((_s2) => { this.entertimes.Add(XmlMarshaller.ReadInt(_s2));});
					continue;

			}

		}
	}
}
}
