/*
 * A record with a single cost of type VipLimits, written and read as one cost element.
 */
using System.IO;
using System.Xml;
using xml.cfg.cmd.condition;
namespace xml.cfg.ectype
{
public class ResetOpenCount:XmlMarshaller
{
	public xml.cfg.cmd.condition.VipLimits cost;
	public ResetOpenCount()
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
					// cost stays null when no cost element is present, and Write is still called
					// with that null.
					cost=XmlMarshaller.ReadObject<VipLimits>(_2,"xml.cfg.cmd.condition.VipLimits");
					break;
				}
			}
		}
	}
}
}
