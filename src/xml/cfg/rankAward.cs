/*
 * One award tier for a rank: an integer rank and a MultiBonus. HuiWu builds its battleaward list
 * from these, one per child element, and Read leaves award null if its element is missing.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

using xml.cfg.cmd.action;

namespace xml.cfg
{
namespace huiwu
{
public class rankAward:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public int               rank;
	public MultiBonus        award;
	
	public rankAward()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "rank", rank);
		Write(_w, "award", this.award);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("rank"):
					rank = ReadInt(_n);
				break;
				case ("award"):
					award = ReadObject<MultiBonus>(_n,"xml.cfg.cmd.action.MultiBonus");
				break;
			}
		}
	}
}
}
}
