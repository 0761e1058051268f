/*
 * Saves and loads a Condition whose profession string must be a member of Enums.EProfessionType;
 * Read stores any string it is given, and only Write checks membership.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class ProfessionLimit : Condition  {

	public string profession= "NULL"; // Enums.EProfessionType

	static  Dictionary<string,System.Int32> _fieldIndex;public ProfessionLimit()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write(_s0, "profession", this.profession);
		// The check runs after the value is written, so a throw leaves the rejected profession and
		// the base fields already in the writer.
		if (!Enums.EProfessionType.Contains(this.profession))
		{
			throw new System.Exception("EProfessionType.profession=" + this.profession + " isn't valid enum value");
		}

	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				case "profession":
					this.profession = XmlMarshaller.ReadString(_s1);
					continue;

			}

		}
	}
}
}
