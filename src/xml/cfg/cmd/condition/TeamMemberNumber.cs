/*
 * Saves and loads a Condition holding an integer min and max, written after the base fields in
 * that order.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class TeamMemberNumber : Condition  {

	/// <summary>
	/// Neither method compares min with max, and each stays 0 if its element is absent.
	/// </summary>
	public int min= 0;

	public int max= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;public TeamMemberNumber()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write(_s0, "min", this.min);
		XmlMarshaller.Write(_s0, "max", this.max);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				case "min":
					this.min = XmlMarshaller.ReadInt(_s1);
					continue;

				case "max":
					this.max = XmlMarshaller.ReadInt(_s1);
					continue;

			}

		}
	}
}
}
