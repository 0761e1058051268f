/*
 * A FixCurrency subclass adding no fields, so serialization is entirely the base class's Write and
 * Read.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class TiLi : FixCurrency  {

	static  Dictionary<string,System.Int32> _fieldIndex;public TiLi()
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
			// With no cases, each child is ignored at this level.
			switch(_s1.Name)
			{


			}

		}
	}
}
}
