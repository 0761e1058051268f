/*
 * One tier of a rank reward: a required rank and a OneItems reward, read by child element name;
 * RankBonus builds its bonuslist from these.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class RankBonusList : XmlMarshaller
{
	public int requirerank = 0;
	public OneItems itemlist = null;
	
	public RankBonusList()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "requirerank", requirerank);
		Write(_1, "itemlist", itemlist);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "requirerank":
				requirerank = ReadInt(_2);
				break;
			case "itemlist":
				itemlist = ReadObject<OneItems>(_2, "xml.cfg.cmd.action.OneItems");
				break;
			default:
				break;
			}
		}
	}
}
}
