/*
 * Pairs a begin and end WeekTime, each written as a nested element and rebuilt by ReadObject from
 * the fully qualified type name.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class WeekTimeRange  : XmlMarshaller {

	public WeekTime begintime;

	public WeekTime endtime;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "begintime", this.begintime);
		XmlMarshaller.Write(_s0, "endtime", this.endtime);
	}
	
	public override void Read(XmlNode _s0) 
	{
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				// No order between the two times is checked, and either field stays null if its
				// element is missing.
				case "begintime":
					this.begintime = XmlMarshaller.ReadObject<WeekTime>(_s1, "xml.cfg.common.WeekTime");
					continue;

				case "endtime":
					this.endtime = XmlMarshaller.ReadObject<WeekTime>(_s1, "xml.cfg.common.WeekTime");
					continue;

			}

		}
	}
}
}
