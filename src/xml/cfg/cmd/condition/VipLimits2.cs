/*
 * Saves and loads a Condition with an integer entertimes list and a costs list of nested Condition
 * objects, so one condition can contain others.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class VipLimits2 : Condition  {

	public readonly List<int> entertimes = new List<int>();
	public readonly List<Condition> costs = new List<Condition>();

	static  Dictionary<string,System.Int32> _fieldIndex;public VipLimits2()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write<int>(_s0, "entertimes", this.entertimes);
		XmlMarshaller.Write<Condition>(_s0, "costs", this.costs);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				case "entertimes":
					XmlMarshaller.GetChilds(_s1).ForEach((_s2) => { this.entertimes.Add(XmlMarshaller.ReadInt(_s2));});
					continue;

				case "costs":
					// ReadDynamicObject is given xml.cfg.cmd.condition, the namespace these
					// Condition classes are declared in; items are appended, so an instance read
					// twice accumulates entries.
					XmlMarshaller.GetChilds(_s1).ForEach((_s2) => { this.costs.Add(XmlMarshaller.ReadDynamicObject<Condition>(_s2, "xml.cfg.cmd.condition"));});
					continue;

			}

		}
	}
}
}
