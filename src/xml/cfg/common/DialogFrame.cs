/*
 * Holds an integer id with two strings, name and frame, and copies each to and from a child
 * element of the same name.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class DialogFrame  : XmlMarshaller {

	public int id= 0;

	public string name = string.Empty;

	public string frame = string.Empty;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "id", this.id);
		XmlMarshaller.Write(_s0, "name", this.name);
		XmlMarshaller.Write(_s0, "frame", this.frame);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			// Fields are matched by element name, so input order does not matter; an absent name
			// or frame stays empty and unknown children are skipped.
			switch(_s1.Name)
			{
				case "id":
					this.id = XmlMarshaller.ReadInt(_s1);
					continue;

				case "name":
					this.name = XmlMarshaller.ReadString(_s1);
					continue;

				case "frame":
					this.frame = XmlMarshaller.ReadString(_s1);
					continue;

			}

		}
	}
}
}
