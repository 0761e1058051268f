/*
 * Configures one ranking: its rank type and update type, plus flags and two sizes. Write checks
 * both type strings against the Enums sets, but Read copies every value as given, so an invalid
 * string only shows up when the object is written. Each check runs right after its field is
 * written. A bad updatetype therefore throws after ranktype, isrolerank, showsize and ranksize are
 * already written.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class Rank : XmlMarshaller
{
	public string ranktype = "NULL"; // defined in RankType
	public bool isrolerank = false;
	public int showsize = 0;
	public int ranksize = 0;
	public string updatetype = "NULL"; // defined in UpdateType
	public bool realtime = false;
	public bool desc = false;
	
	public Rank()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "ranktype", ranktype);
		
		if (! Enums.RankType.Contains(ranktype)) {
			throw new Exception("RankType.ranktype=" + ranktype + " isn't valid enum value");
		}
		
		Write(_1, "isrolerank", isrolerank);
		Write(_1, "showsize", showsize);
		Write(_1, "ranksize", ranksize);
		Write(_1, "updatetype", updatetype);
		
		if (! Enums.UpdateType.Contains(updatetype)) {
			throw new Exception("UpdateType.updatetype=" + updatetype + " isn't valid enum value");
		}
		
		Write(_1, "realtime", realtime);
		Write(_1, "desc", desc);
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
			case "isrolerank":
				isrolerank = ReadBool(_2);
				break;
			case "showsize":
				showsize = ReadInt(_2);
				break;
			case "ranksize":
				ranksize = ReadInt(_2);
				break;
			case "updatetype":
				updatetype = ReadString(_2);
				break;
			case "realtime":
				realtime = ReadBool(_2);
				break;
			case "desc":
				desc = ReadBool(_2);
				break;
			default:
				break;
			}
		}
	}
}
}
