/*
 * Wraps a single RandomBonus under the element bonuslist; if that element is absent, Read leaves
 * bonuslist null, and Write then passes null to the base helper.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class ContinuityLoginBonus : XmlMarshaller
{
	public RandomBonus bonuslist = null;
	
	public ContinuityLoginBonus()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "bonuslist", bonuslist);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "bonuslist":
				bonuslist = ReadObject<RandomBonus>(_2, "xml.cfg.cmd.action.RandomBonus");
				break;
			default:
				break;
			}
		}
	}
}
}
