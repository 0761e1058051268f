/*
 * An Action that adds an integer id and time to its inherited fields, which the base class writes
 * and reads before them.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class OnceTimer:Action
{
	public int id;
	public int time;
	public OnceTimer()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"id",id);
		XmlMarshaller.Write(_1,"time",time);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// Elements with other names are skipped, and an absent id or time element leaves that
		// field at 0.
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "id":
				{
					id=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "time":
				{
					time=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
