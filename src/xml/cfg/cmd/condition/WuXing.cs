/*
 * A FixCurrency subclass with no fields of its own; Write and Read simply defer to the base.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class WuXing : FixCurrency  {

	static  Dictionary<string,System.Int32> _fieldIndex;public WuXing()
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
			// The empty switch leaves every child to the base class.
			switch(_s1.Name)
			{


			}

		}
	}
}
}
