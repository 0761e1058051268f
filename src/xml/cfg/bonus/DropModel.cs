/*
 * Maps an item id to a display name, a name colour from Enums.EItemColor and a model path. Read
 * stores the strings as given. Write checks namecolor against EItemColor and throws after writing
 * it if the value is not listed.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class DropModel : XmlMarshaller
{
	public int itemid = 0;
	public string name = string.Empty;
	public string namecolor = "NULL"; // defined in EItemColor
	public string modelpath = string.Empty;
	
	public DropModel()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "itemid", itemid);
		Write(_1, "name", name);
		Write(_1, "namecolor", namecolor);
		
		if (! Enums.EItemColor.Contains(namecolor)) {
			throw new Exception("EItemColor.namecolor=" + namecolor + " isn't valid enum value");
		}
		
		Write(_1, "modelpath", modelpath);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "itemid":
				itemid = ReadInt(_2);
				break;
			case "name":
				name = ReadString(_2);
				break;
			case "namecolor":
				namecolor = ReadString(_2);
				break;
			case "modelpath":
				modelpath = ReadString(_2);
				break;
			default:
				break;
			}
		}
	}
}
}
