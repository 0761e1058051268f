/*
 * An Action with a name and an integer value. Write rejects a name that Enums.EctypeEnviroment
 * does not contain, while Read stores any string.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class SetEnviroment:Action
{
	public string name="NULL";
	public int value;
	public SetEnviroment()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"name",name);
		// When this throws, the base fields and name are already written, and the default "NULL"
		// passes only if the enum set contains it.
		if(!Enums.EctypeEnviroment.Contains(name)){throw new Exception("EctypeEnviroment.name="+name+" isn't valid enum value");}
		XmlMarshaller.Write(_1,"value",value);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "name":
				{
					name=XmlMarshaller.ReadString(_2);
					break;
				}
				case "value":
				{
					value=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
