/*
 * Saves and loads an id and name pair directly on XmlMarshaller, with no base fields to chain to.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class BroadcastType  : XmlMarshaller {

	public int id= 0;

	public string name = string.Empty;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "id", this.id);
		XmlMarshaller.Write(_s0, "name", this.name);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			// Children are matched by name in any order; unknown names are skipped, and name stays
			// empty if absent.
			switch(_s1.Name)
			{
				case "id":
					this.id = XmlMarshaller.ReadInt(_s1);
					continue;

				case "name":
					this.name = XmlMarshaller.ReadString(_s1);
					continue;

			}

		}
	}
}
}
