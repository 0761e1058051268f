/*
 * Saves and loads a Condition with a limittype string from Enums.LimitType plus integer starttime
 * and endtime; only Write checks the string, and it throws before the two times are written.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;


namespace xml.cfg.cmd.condition{
public class TimeLimit : Condition  {

	public string limittype= "NULL"; // Enums.LimitType

	/// <summary>
	/// Read does not relate starttime to endtime, so any pair of values passes through.
	/// </summary>
	public int starttime= 0;

	public int endtime= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;public TimeLimit()
	{

	}

	override public void Write(TextWriter _s0) 
	{
		base.Write(_s0);
		XmlMarshaller.Write(_s0, "limittype", this.limittype);
		// A failing check leaves limittype already in the writer, while starttime and endtime are
		// never written.
		if (!Enums.LimitType.Contains(this.limittype))
		{
			throw new System.Exception("LimitType.limittype=" + this.limittype + " isn't valid enum value");
		}

		XmlMarshaller.Write(_s0, "starttime", this.starttime);
		XmlMarshaller.Write(_s0, "endtime", this.endtime);
	}
	
	override public void Read(XmlNode _s0) 
	{
		base.Read(_s0);
		foreach(XmlNode _s1 in XmlMarshaller.GetChilds(_s0))
		{
			switch(_s1.Name)
			{
				case "limittype":
					this.limittype = XmlMarshaller.ReadString(_s1);
					continue;

				case "starttime":
					this.starttime = XmlMarshaller.ReadInt(_s1);
					continue;

				case "endtime":
					this.endtime = XmlMarshaller.ReadInt(_s1);
					continue;

			}

		}
	}
}
}
