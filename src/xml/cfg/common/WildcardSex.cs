/*
 * Holds an id and two strings, male and female, copied one to one to child elements of the same
 * names.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class WildcardSex  : XmlMarshaller {

	public int id= 0;

	public string male = string.Empty;

	public string female = string.Empty;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "id", this.id);
		XmlMarshaller.Write(_s0, "male", this.male);
		XmlMarshaller.Write(_s0, "female", this.female);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				// Matching is by element name, so order does not matter; an absent male or female
				// stays empty and extra children are ignored.
				case "id":
					this.id = XmlMarshaller.ReadInt(_s1);
					continue;

				case "male":
					this.male = XmlMarshaller.ReadString(_s1);
					continue;

				case "female":
					this.female = XmlMarshaller.ReadString(_s1);
					continue;

			}

		}
	}
}
}
