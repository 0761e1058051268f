/*
 * Holds a timer's id, name and comment, an integer timertype, and month, day, hour, minute and
 * second fields, all copied one to one to child elements of the same names.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class Timer  : XmlMarshaller {

	public int id= 0;

	public string name = string.Empty;

	public string comment = string.Empty;

	/// <summary>
	/// timertype is a bare int; nothing here checks it or links it to the time fields below.
	/// </summary>
	public int timertype= 0;

	public int month= 0;

	public int day= 0;

	public int hour= 0;

	public int minute= 0;

	public int second= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	/// <summary>
	/// Fields are written in declaration order, but Read switches on names, so a hand-edited file
	/// may list them in any order.
	/// </summary>
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "id", this.id);
		XmlMarshaller.Write(_s0, "name", this.name);
		XmlMarshaller.Write(_s0, "comment", this.comment);
		XmlMarshaller.Write(_s0, "timertype", this.timertype);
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
				case "id":
					this.id = XmlMarshaller.ReadInt(_s1);
					continue;

				case "name":
					this.name = XmlMarshaller.ReadString(_s1);
					continue;

				case "comment":
					this.comment = XmlMarshaller.ReadString(_s1);
					continue;

				case "timertype":
					this.timertype = XmlMarshaller.ReadInt(_s1);
					continue;

				// No range check applies; for example, month and day keep their default of 0 when
				// those elements are missing.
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
