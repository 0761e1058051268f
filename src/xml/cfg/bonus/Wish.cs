/*
 * Pairs an integer wishitem with a single Item reward read as xml.cfg.cmd.action.Item; missing
 * elements leave wishitem at 0 and bonus null.
 */
using System.IO;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class Wish : XmlMarshaller
{
	public int wishitem = 0;
	public Item bonus = null;
	
	public Wish()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "wishitem", wishitem);
		Write(_1, "bonus", bonus);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "wishitem":
				wishitem = ReadInt(_2);
				break;
			case "bonus":
				bonus = ReadObject<Item>(_2, "xml.cfg.cmd.action.Item");
				break;
			default:
				break;
			}
		}
	}
}
}
