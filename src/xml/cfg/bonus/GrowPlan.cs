/*
 * Pairs a required level with an Items reward list; Read assigns each by child element name,
 * leaving requirelvl at 0 and bonuslist null when their elements are missing.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class GrowPlan : XmlMarshaller
{
	public int requirelvl = 0;
	public Items bonuslist = null;
	
	public GrowPlan()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "requirelvl", requirelvl);
		Write(_1, "bonuslist", bonuslist);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "requirelvl":
				requirelvl = ReadInt(_2);
				break;
			case "bonuslist":
				bonuslist = ReadObject<Items>(_2, "xml.cfg.cmd.action.Items");
				break;
			default:
				break;
			}
		}
	}
}
}
