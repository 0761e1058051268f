/*
 * Holds six integer date and clock parts, year through second, and copies them to and from child
 * elements of the same names.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
/// <summary>
/// Inside xml.cfg.common the bare name DateTime resolves to this class ahead of System.DateTime
/// from the using directive, so the framework type must be written in full here.
/// </summary>
public class DateTime  : XmlMarshaller {

	public int year= 0;

	public int month= 0;

	public int day= 0;

	public int hour= 0;

	public int minute= 0;

	public int second= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "year", this.year);
		XmlMarshaller.Write(_s0, "month", this.month);
		XmlMarshaller.Write(_s0, "day", this.day);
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
				// Values are stored as read with no range check, so a month of 13 or a second of
				// 75 is kept.
				case "year":
					this.year = XmlMarshaller.ReadInt(_s1);
					continue;

				case "month":
					this.month = XmlMarshaller.ReadInt(_s1);
					continue;

				case "day":
					this.day = XmlMarshaller.ReadInt(_s1);
					continue;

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
