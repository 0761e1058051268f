/*
 * Saves and loads a Condition carrying one integer skillid, chaining to the base Write and Read on
 * the same element before handling its own child.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class PlaySkillOver : Condition  {

	public int skillid= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;public PlaySkillOver()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write(_s0, "skillid", this.skillid);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				// Only this name is read here; a second skillid element replaces the first.
				case "skillid":
					this.skillid = XmlMarshaller.ReadInt(_s1);
					continue;

			}

		}
	}
}
}
