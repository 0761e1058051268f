/*
 * Pairs a begin and end DayTime, each written as a nested element and rebuilt through ReadObject
 * with the full type name.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class DayTimeRange  : XmlMarshaller {

	public DayTime begintime;

	public DayTime endtime;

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
				// Nothing checks that begintime precedes endtime; a field whose element is absent
				// stays null.
				case "begintime":
					this.begintime = XmlMarshaller.ReadObject<DayTime>(_s1, "xml.cfg.common.DayTime");
					continue;

				case "endtime":
					this.endtime = XmlMarshaller.ReadObject<DayTime>(_s1, "xml.cfg.common.DayTime");
					continue;

			}

		}
	}
}
}
