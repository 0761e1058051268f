/*
 * Maps one exchange record to and from XML: Write emits id, name, index and defaultyuanbao in that
 * order, and Read fills fields from whichever matching child elements it finds, leaving the others
 * at their defaults.
 */
using System;
using System.Xml;
using System.IO;
namespace xml.cfg.exchange {
public class Exchange : XmlMarshaller
{
	public int id;
	public string name = string.Empty;
	public string index = "NULL";
	public int defaultyuanbao;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "id", id);
		XmlMarshaller.Write(_1, "name", name);
		XmlMarshaller.Write(_1, "index", index);
		// The check runs after index is written, so an invalid value throws with id, name and
		// index already on the writer.
		if(!Enums.Category.Contains(index))
		{
			throw new Exception("Category.index=" + index + " isn't valid enum value");
		}
		XmlMarshaller.Write(_1, "defaultyuanbao", defaultyuanbao);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "id":	id = XmlMarshaller.ReadInt(_2);break;
				case "name":	name = XmlMarshaller.ReadString(_2);break;
				case "index":	index = XmlMarshaller.ReadString(_2);break;
				case "defaultyuanbao":	defaultyuanbao = XmlMarshaller.ReadInt(_2);break;
			}
		}
	}
}
}
