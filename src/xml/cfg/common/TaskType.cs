/*
 * Holds a TaskType's id, name, countlimit and resetcounttimerid, written in that order and read
 * back by element name in any order.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System;

namespace xml.cfg.common{
public class TaskType  : XmlMarshaller {

	public int id= 0;

	public string name = string.Empty;

	public int countlimit= 0;

	/// <summary>
	/// Kept as a plain int; neither method checks its value against anything.
	/// </summary>
	public int resetcounttimerid= 0;

	static  Dictionary<string,System.Int32> _fieldIndex;
		
	public override void Write(TextWriter _s0) 
	{
		XmlMarshaller.Write(_s0, "id", this.id);
		XmlMarshaller.Write(_s0, "name", this.name);
		XmlMarshaller.Write(_s0, "countlimit", this.countlimit);
		XmlMarshaller.Write(_s0, "resetcounttimerid", this.resetcounttimerid);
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

				// countlimit is copied as given, and a missing element leaves it at 0.
				case "countlimit":
					this.countlimit = XmlMarshaller.ReadInt(_s1);
					continue;

				case "resetcounttimerid":
					this.resetcounttimerid = XmlMarshaller.ReadInt(_s1);
					continue;

			}

		}
	}
}
}
