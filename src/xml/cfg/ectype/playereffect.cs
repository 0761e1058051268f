/*
 * An Action with a single integer id, written and read after base.Write and base.Read handle the
 * inherited fields.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class PlayerEffect:Action
{
	public int id;
	public PlayerEffect()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"id",id);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "id":
				{
					id=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
