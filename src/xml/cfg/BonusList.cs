/*
 * One bonus entry holding an id, a friend-degree value and an Items reward, serialised as named
 * child elements. Read fills fields by element name; ReadObject builds bonus from its full type
 * name, and bonus stays null when that element is absent.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace friend
{
public class BonusList:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public int               bonusid;
	public int               frienddegree;
	public cmd.action.Items  bonus;
	
	public BonusList()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "bonusid", bonusid);
		Write(_w, "frienddegree", frienddegree);
		Write(_w, "bonus", this.bonus);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("bonusid"):
					bonusid = ReadInt(_n);
				break;
				case ("frienddegree"):
					frienddegree = ReadInt(_n);
				break;
				case ("bonus"):
					bonus = ReadObject<cmd.action.Items>(_n,"xml.cfg.cmd.action.Items");
				break;
			}
		}
	}
}
}
}
