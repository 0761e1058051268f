/*
 * Pairs an integer onlinetimes with a RandomBonus reward; Read assigns both by child element name
 * and ignores other elements, while Write emits onlinetimes and then bonuslist.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class OnlineTimeBonus : XmlMarshaller
{
	public int onlinetimes = 0;
	public RandomBonus bonuslist = null;
	
	public OnlineTimeBonus()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "onlinetimes", onlinetimes);
		Write(_1, "bonuslist", bonuslist);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "onlinetimes":
				onlinetimes = ReadInt(_2);
				break;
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
