/*
 * Holds a day count and a MultiBonus reward, the same shape as MonthBonus without the double-day
 * flag; Read assigns both by child element name.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class MonthlyCard : XmlMarshaller
{
	public int dayscount = 0;
	public MultiBonus bonuslist = null;
	
	public MonthlyCard()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "dayscount", dayscount);
		Write(_1, "bonuslist", bonuslist);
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
			case "bonuslist":
				bonuslist = ReadObject<MultiBonus>(_2, "xml.cfg.cmd.action.MultiBonus");
				break;
			default:
				break;
			}
		}
	}
}
}
