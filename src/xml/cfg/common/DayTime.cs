/*
 * Holds an hour, minute and second as integers and maps each to a child element of the same name.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class DayTime  : XmlMarshaller {

	public int hour= 0;

	public int minute= 0;

	public int second= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "hour", this.hour);
		XmlMarshaller.Write(_s0, "minute", this.minute);
		XmlMarshaller.Write(_s0, "second", this.second);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				// No range is enforced, and any of the three missing from the input stays 0, so an
				// element with no children leaves all three at 0.
				case "hour":
					this.hour = XmlMarshaller.ReadInt(_s1);
					continue;

				case "minute":
					this.minute = XmlMarshaller.ReadInt(_s1);
					continue;

				case "second":
					this.second = XmlMarshaller.ReadInt(_s1);
					continue;

			}

		}
	}
}
}
