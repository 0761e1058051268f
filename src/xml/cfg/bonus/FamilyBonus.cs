/*
 * Combines a bonus id with a MinFamilyLevel condition, a Limit on weekly times and an Items
 * reward, each read as its fixed type by element name. The alias makes Items here mean
 * xml.cfg.cmd.action.Items, whatever the imported condition namespace contains.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using Items = xml.cfg.cmd.action.Items;

namespace xml.cfg.bonus
{
public class FamilyBonus : XmlMarshaller
{
	public int bonusid = 0;
	public MinFamilyLevel requirefamilylvl = null;
	public Limit weekbonustimes = null;
	public Items bonus = null;
	
	public FamilyBonus()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "bonusid", bonusid);
		Write(_1, "requirefamilylvl", requirefamilylvl);
		Write(_1, "weekbonustimes", weekbonustimes);
		Write(_1, "bonus", bonus);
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
			case "requirefamilylvl":
				requirefamilylvl = ReadObject<MinFamilyLevel>(_2, "xml.cfg.cmd.condition.MinFamilyLevel");
				break;
			case "weekbonustimes":
				weekbonustimes = ReadObject<Limit>(_2, "xml.cfg.cmd.condition.Limit");
				break;
			case "bonus":
				bonus = ReadObject<Items>(_2, "xml.cfg.cmd.action.Items");
				break;
			default:
				break;
			}
		}
	}
}
}
