/*
 * Saves and loads a Condition carrying one integer id, writing the base class's fields first and
 * reading them from the same element before its own child.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class PlayCGOver : Condition  {

	public int id= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;public PlayCGOver()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write(_s0, "id", this.id);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			// Children with other names are skipped, and a repeated id element overwrites the
			// earlier value.
			switch(_s1.Name)
			{
				case "id":
					this.id = XmlMarshaller.ReadInt(_s1);
					continue;

			}

		}
	}
}
}
