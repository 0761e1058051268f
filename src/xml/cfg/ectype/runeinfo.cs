/*
 * A record pairing a runeid with an integer weight, both written as elements and read back by name
 * in any order, with 0 for a missing element.
 */
using System.IO;
using System.Xml;
namespace xml.cfg.ectype
{
public class RuneInfo:XmlMarshaller
{
	public int runeid;
	public int weight;
	public RuneInfo()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1,"runeid",runeid);
		XmlMarshaller.Write(_1,"weight",weight);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "runeid":
				{
					runeid=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "weight":
				{
					weight=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
