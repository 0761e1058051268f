/*
 * A record with one cost of type XuNiBi, written as a cost element and read back with ReadObject
 * using the full type name; when absent, cost keeps its default.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;
namespace xml.cfg.ectype
{
public class ReviveCost:XmlMarshaller
{
	public xml.cfg.cmd.condition.XuNiBi cost;
	public ReviveCost()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1,"cost",cost);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "cost":
				{
					cost=XmlMarshaller.ReadObject<XuNiBi>(_2,"xml.cfg.cmd.condition.XuNiBi");
					break;
				}
			}
		}
	}
}
}
