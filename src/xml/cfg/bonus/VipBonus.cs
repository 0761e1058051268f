/*
 * Maps a VIP level to a list of integers in gainbonus. Read appends one ReadInt per child of the
 * gainbonus element, in document order, so an empty element yields an empty list and a second read
 * appends more.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;
using xml.cfg.cmd.action;

namespace xml.cfg.bonus
{
public class VipBonus : XmlMarshaller
{
	public int viplevel = 0;
	public readonly List<int> gainbonus = new List<int>();
	
	public VipBonus()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		Write(_1, "viplevel", viplevel);
		Write<int>(_1, "gainbonus", gainbonus);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "viplevel":
				viplevel = ReadInt(_2);
				break;
			case "gainbonus":
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					gainbonus.Add(ReadInt(_3));
				});
			
				break;
			default:
				break;
			}
		}
	}
}
}
