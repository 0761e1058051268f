/*
 * Holds a broadcast entry's id, name and decs text as child elements; Read assigns them by element
 * name, and Write emits them in the order id, name, decs.
 */
using System.IO;
using System.Xml;
using xml.cfg;

namespace xml.cfg.broadcast
{
public class Broadcast : XmlMarshaller
{
	public int id = 0;
	public string name = string.Empty;
	public string decs = string.Empty;
	
	public Broadcast()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "id", id);
		Write(_1, "name", name);
		Write(_1, "decs", decs);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "id":
				id = ReadInt(_2);
				break;
			case "name":
				name = ReadString(_2);
				break;
			case "decs":
				decs = ReadString(_2);
				break;
			default:
				break;
			}
		}
	}
}
}
