/*
 * A FixCurrency subclass adding nothing, so the base class's Write and Read do all the work.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class ZaoHua : FixCurrency  {

	static  Dictionary<string,System.Int32> _fieldIndex;public ZaoHua()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);

	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			// The switch has no cases and ignores each child.
			switch(_s1.Name)
			{


			}

		}
	}
}
}
