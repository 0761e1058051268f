/*
 * An Action with a name string and a canskip flag, both serialized after the inherited fields.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class PlayCG:Action
{
	public string name=string.Empty;
	public bool canskip;
	public PlayCG()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"name",name);
		XmlMarshaller.Write(_1,"canskip",canskip);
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
				case "canskip":
				{
					// canskip is read with ReadBool and stays false when the element is missing.
					canskip=XmlMarshaller.ReadBool(_2);
					break;
				}
			}
		}
	}
}
}
