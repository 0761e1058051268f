/*
 * Binds a rank type to a list of RankBonusList entries. Read turns each child of the bonuslist
 * element into a RankBonusList through ReadObject and appends it in document order. The readonly
 * list is never cleared, so repeated reads accumulate. Write checks ranktype against
 * Enums.RankType before writing the list.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class RankBonus : XmlMarshaller
{
	public string ranktype = "NULL"; // defined in RankType
	public readonly List<RankBonusList> bonuslist = new List<RankBonusList>();
	
	public RankBonus()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "ranktype", ranktype);
		
		if (! Enums.RankType.Contains(ranktype)) {
			throw new Exception("RankType.ranktype=" + ranktype + " isn't valid enum value");
		}
		
		Write<RankBonusList>(_1, "bonuslist", bonuslist);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "ranktype":
				ranktype = ReadString(_2);
				break;
			case "bonuslist":
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					bonuslist.Add(ReadObject<RankBonusList>(_3, "xml.cfg.bonus.RankBonusList"));
				});
			
				break;
			default:
				break;
			}
		}
	}
}
}
