/*
 * Describes one charge bonus entry: an id, a type string checked against Enums.ChargeBonusType, a
 * required value and a MultiBonus list. Read fills fields by child element name without checking
 * the type; only Write does the check.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class ChargeBonus : XmlMarshaller
{
	public int bonusid = 0;
	public string bonustype = "NULL"; // defined in ChargeBonusType
	public int requirevalue = 0;
	public MultiBonus bonuslist = null;
	
	public ChargeBonus()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "bonusid", bonusid);
		Write(_1, "bonustype", bonustype);
		
		// The check runs after bonustype has already gone to the writer, so an invalid value
		// throws with that field and bonusid written; the default "NULL" passes only if
		// Enums.ChargeBonusType contains it.
		if (! Enums.ChargeBonusType.Contains(bonustype)) {
			throw new Exception("ChargeBonusType.bonustype=" + bonustype + " isn't valid enum value");
		}
		
		Write(_1, "requirevalue", requirevalue);
		Write(_1, "bonuslist", bonuslist);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "bonusid":
				bonusid = ReadInt(_2);
				break;
			case "bonustype":
				bonustype = ReadString(_2);
				break;
			case "requirevalue":
				requirevalue = ReadInt(_2);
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
