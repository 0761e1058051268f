/*
 * Saves and loads a Condition carrying one integer controllerid, kept in the same element as the
 * base class's fields, which Write emits first.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class ServerController : Condition  {

	public int controllerid= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;public ServerController()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write(_s0, "controllerid", this.controllerid);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				// Other child names are skipped; if controllerid appears twice, the last one is
				// kept.
				case "controllerid":
					this.controllerid = XmlMarshaller.ReadInt(_s1);
					continue;

			}

		}
	}
}
}
