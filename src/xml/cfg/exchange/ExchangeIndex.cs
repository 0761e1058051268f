/*
 * Maps an exchange index entry to and from XML; Write checks name and parentindex against
 * Enums.Category as it writes them, while Read accepts any string.
 */
using System;
using System.Xml;
using System.IO;
namespace xml.cfg.exchange {
public class ExchangeIndex : XmlMarshaller
{
	public int id;
	public string name = "NULL";
	public string displayname = string.Empty;
	/// <summary>
	/// If no parentindex element was read, Write checks this "NULL" default against Enums.Category,
	/// so Write throws unless that value is a member there.
	/// </summary>
	public string parentindex = "NULL";
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "id", id);
		XmlMarshaller.Write(_1, "name", name);
		if(!Enums.Category.Contains(name))
		{
			throw new Exception("Category.name=" + name + " isn't valid enum value");
		}
		// Reached only when name passed its check; a bad parentindex throws after the first four
		// elements are already written.
		XmlMarshaller.Write(_1, "displayname", displayname);
		XmlMarshaller.Write(_1, "parentindex", parentindex);
		if(!Enums.Category.Contains(parentindex))
		{
			throw new Exception("Category.parentindex=" + parentindex + " isn't valid enum value");
		}
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "id":	id = XmlMarshaller.ReadInt(_2);break;
				case "name":	name = XmlMarshaller.ReadString(_2);break;
				case "displayname":	displayname = XmlMarshaller.ReadString(_2);break;
				case "parentindex":	parentindex = XmlMarshaller.ReadString(_2);break;
			}
		}
	}
}
}
