/*
 * Holds four integer timing values for one entry of HuiWu's battletime list, each written and read
 * as a child element named after the field. Read matches children by name, ignores unknown ones,
 * and leaves any value whose element is missing at 0.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace huiwu
{
public class BattleTimeControler:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public int               round;
	public int               wait;
	public int               battle;
	public int               relax;
	
	public BattleTimeControler()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "round", round);
		Write(_w, "wait", wait);
		Write(_w, "battle", battle);
		Write(_w, "relax", relax);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("round"):
					round = ReadInt(_n);
				break;
				case ("wait"):
					wait = ReadInt(_n);
				break;
				case ("battle"):
					battle = ReadInt(_n);
				break;
				case ("relax"):
					relax = ReadInt(_n);
				break;
			}
		}
	}
}
}
}
