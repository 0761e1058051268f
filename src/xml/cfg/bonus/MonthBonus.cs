/*
 * Describes a monthly bonus entry: a day count, a double-day flag read with ReadBool, and a
 * MultiBonus reward. RETROACTIVE_CURRENCY is a compile-time constant and is not written or read
 * with the other fields.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class MonthBonus : XmlMarshaller
{
	public const int RETROACTIVE_CURRENCY = 10200002;
	public int dayscount = 0;
	public bool isdoubleday = false;
	public MultiBonus bonuslist = null;
	
	public MonthBonus()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "dayscount", dayscount);
		Write(_1, "isdoubleday", isdoubleday);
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
			case "isdoubleday":
				isdoubleday = ReadBool(_2);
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
