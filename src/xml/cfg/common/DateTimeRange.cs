/*
 * Pairs two DateTime values, begintime and endtime, each stored as a nested element whose content
 * is parsed by ReadObject.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class DateTimeRange  : XmlMarshaller {

	/// <summary>
	/// Here DateTime is xml.cfg.common.DateTime, matching the type name string passed to
	/// ReadObject; both fields stay null until their elements are read.
	/// </summary>
	public DateTime begintime;

	public DateTime endtime;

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
				case "begintime":
					this.begintime = XmlMarshaller.ReadObject<DateTime>(_s1, "xml.cfg.common.DateTime");
					continue;

				case "endtime":
					this.endtime = XmlMarshaller.ReadObject<DateTime>(_s1, "xml.cfg.common.DateTime");
					continue;

			}

		}
	}
}
}
