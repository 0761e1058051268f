/*
 * A FixCurrency subclass declaring no fields, so all serialized content comes from the base.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class XuNiBi : FixCurrency  {

	static  Dictionary<string,System.Int32> _fieldIndex;public XuNiBi()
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
			// No case exists, so each child is passed over here.
			switch(_s1.Name)
			{


			}

		}
	}
}
}
