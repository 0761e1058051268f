/*
 * Holds two integers, dayscount and opentimes, as child elements; Read assigns them by element
 * name, ignores any other element, and leaves an unmatched field at 0.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class ContinuityLogin : XmlMarshaller
{
	public int dayscount = 0;
	public int opentimes = 0;
	
	public ContinuityLogin()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "dayscount", dayscount);
		Write(_1, "opentimes", opentimes);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "dayscount":
				dayscount = ReadInt(_2);
				break;
			case "opentimes":
				opentimes = ReadInt(_2);
				break;
			default:
				break;
			}
		}
	}
}
}
