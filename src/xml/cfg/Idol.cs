/*
 * Configuration for one idol entry: a long id, three strings and a list of BonusList rewards. Read
 * fills fields by element name and leaves strings empty when their element is absent. It appends
 * one BonusList per child of the bonuslist element.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace friend
{
public class Idol:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public long              id;
	public string            name = string.Empty;
	public string            sign = string.Empty;
	public string            icon = string.Empty;
	/// <summary>
	/// Only appended to during Read; entries keep XML order.
	/// </summary>
	public readonly List<BonusList> bonuslist = new List<BonusList>();
	
	public Idol()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "id", id);
		Write(_w, "name", name);
		Write(_w, "sign", sign);
		Write(_w, "icon", icon);
		Write(_w, "bonuslist", bonuslist);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("id"):
					id = ReadLong(_n);
				break;
				case ("name"):
					name = ReadString(_n);
				break;
				case ("sign"):
					sign = ReadString(_n);
				break;
				case ("icon"):
					icon = ReadString(_n);
				break;
				case ("bonuslist"):
					GetChilds(_n).ForEach(_3=>{bonuslist.Add(ReadObject<BonusList>(_3,"xml.cfg.friend.BonusList"));});
				break;
			}
		}
	}
}
}
}
