/*
 * Holds bonus settings read from and written to XML: three integer lists, two vow integers, two
 * YuanBao condition objects and a level cap. Read walks the children of the given node and fills a
 * field for each element name it recognises. For a list element it appends one entry per nested
 * child. Write emits the fields through the base helpers in a fixed order. The lists are readonly
 * and never cleared, so calling Read twice on one instance appends to them rather than replacing
 * them.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using YuanBao = xml.cfg.cmd.condition.YuanBao;

namespace xml.cfg.bonus
{
public class BonusConfig : XmlMarshaller
{
	public readonly List<int> retroactivecost = new List<int>();
	public readonly List<int> vipretroactive = new List<int>();
	public int vowtime = 0;
	public int vowitem = 0;
	public YuanBao monthlycard = null;
	public readonly List<int> viptimes = new List<int>();
	public YuanBao growplan = null;
	public int growplanmaxlvl = 0;
	
	public BonusConfig()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write<int>(_1, "retroactivecost", retroactivecost);
		Write<int>(_1, "vipretroactive", vipretroactive);
		Write(_1, "vowtime", vowtime);
		Write(_1, "vowitem", vowitem);
		Write<int>(_1, "viptimes", viptimes);
		// Write puts viptimes before monthlycard, which differs from the field order; Read matches
		// on element name, so the order of elements in the XML does not affect it.
		Write(_1, "monthlycard", monthlycard);
		Write(_1, "growplan", growplan);
		Write(_1, "growplanmaxlvl", growplanmaxlvl);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "retroactivecost":
				// Each nested child becomes one list entry through ReadInt, whatever that child's
				// own element name is.
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					retroactivecost.Add(ReadInt(_3));
				});
			
				break;
			case "vipretroactive":
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					vipretroactive.Add(ReadInt(_3));
				});
			
				break;
			case "vowtime":
				vowtime = ReadInt(_2);
				break;
			case "vowitem":
				vowitem = ReadInt(_2);
				break;
			case "viptimes":
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					viptimes.Add(ReadInt(_3));
				});
			
				break;
			case "monthlycard":
				monthlycard = ReadObject<YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao");
				break;
			case "growplan":
				growplan = ReadObject<YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao");
				break;
			case "growplanmaxlvl":
				growplanmaxlvl = ReadInt(_2);
				break;
			// Unknown element names are ignored, and a repeated scalar element overwrites the
			// value read earlier.
			default:
				break;
			}
		}
	}
}
}
