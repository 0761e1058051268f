/*
 * A FixCurrency subclass with no fields of its own, so Write and Read hand all work to the base.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class ShiMen : FixCurrency  {

	static  Dictionary<string,System.Int32> _fieldIndex;public ShiMen()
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
			// No cases exist, so children pass through untouched.
			switch(_s1.Name)
			{


			}

		}
	}
}
}
