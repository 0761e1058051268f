/*
 * A record with a type name, maxcount, a Vector2 position, a time and a Currency cost. Read
 * accepts any type string, and only Write checks it.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;
using xml.cfg.map;
namespace xml.cfg.ectype
{
public class ReviveInfo:XmlMarshaller
{
	/// <summary>
	/// type starts as "NULL", and Write accepts that default only if Enums.ReviveType contains that
	/// string.
	/// </summary>
	public string type="NULL";
	public int maxcount;
	public xml.cfg.map.Vector2 position;
	public int time;
	public xml.cfg.cmd.condition.Currency cost;
	public ReviveInfo()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1,"type",type);
		// The check runs after type is already written, so a rejected value leaves a partial
		// record in the writer when the exception is thrown.
		if(!Enums.ReviveType.Contains(type)){throw new Exception("ReviveType.type="+type+" isn't valid enum value");}
		XmlMarshaller.Write(_1,"maxcount",maxcount);
		XmlMarshaller.Write(_1,"position",position);
		XmlMarshaller.Write(_1,"time",time);
		XmlMarshaller.Write(_1,"cost",cost);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "type":
				{
					type=XmlMarshaller.ReadString(_2);
					break;
				}
				case "maxcount":
				{
					maxcount=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "position":
				{
					position=XmlMarshaller.ReadObject<Vector2>(_2,"xml.cfg.map.Vector2");
					break;
				}
				case "time":
				{
					time=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "cost":
				{
					cost=XmlMarshaller.ReadObject<Currency>(_2,"xml.cfg.cmd.condition.Currency");
					break;
				}
			}
		}
	}
}
}
