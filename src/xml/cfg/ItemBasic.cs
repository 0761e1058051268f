/*
 * Abstract base for item configurations, holding the fields common to item kinds, including
 * string-coded type and quality values and several condition and action objects. Subclasses such
 * as Amulet and ItemCurrency call base.Write before writing their own fields. They call base.Read
 * before scanning the same children again for their own names, and each pass ignores the other's
 * names. Write checks itemtype and quality against Enums sets and throws on a value outside them.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;

namespace xml.cfg
{
namespace item
{
public abstract class ItemBasic:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public int               id;
	public string   name = string.Empty;
	public string   owner = string.Empty;
	/// <summary>
	/// Starts as the string NULL and is checked against Enums.EItemType only in Write; Read stores
	/// whatever text the XML holds.
	/// </summary>
	public string   itemtype = "NULL";
	public string   displayitemtype = string.Empty;
	public string   icon = string.Empty;
	/// <summary>
	/// 该字段暂时并不使用
	/// </summary>
	public int               level;
	/// <summary>
	/// Same pattern as itemtype: any text is accepted on Read, and the value is checked against
	/// Enums.EItemColor in Write.
	/// </summary>
	public string   quality = "NULL";
	public int               prize;
	public Gender            gender;
	public ProfessionLimit   professionlimit;
	public BindType          bindtype;
	public MinMaxLevel       levellimit;
	public int               maxpile;
	public bool              batch;
	public bool              cansell;
	public string   introduction = string.Empty;
	public DayLimit          daylimit;
	
	
	protected ItemBasic()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "id", id);
		Write(_w, "name", name);
		Write(_w, "owner", owner);
		// The check runs after the value has gone to _w, so an invalid itemtype throws once its
		// element is already written, leaving the writer with partial output.
		Write(_w, "itemtype", itemtype);	if (!Enums.EItemType.Contains(itemtype)) throw new Exception("EItemType.itemtype="+itemtype+" isn't valid enum value");
		Write(_w, "displayitemtype", displayitemtype);
		Write(_w, "icon", icon);
		Write(_w, "level", level);
		Write(_w, "quality", quality);	if (!Enums.EItemColor.Contains(quality)) throw new Exception("EItemColor.quality="+quality+" isn't valid enum value");
		Write(_w, "prize", prize);
		Write(_w, "gender", this.gender);
		Write(_w, "professionlimit", this.professionlimit);
		Write(_w, "bindtype", this.bindtype);
		// introduction is written between bindtype and levellimit rather than in declaration
		// order; Read matches by name, so this does not affect reading back.
		Write(_w, "introduction", introduction);
		Write(_w, "levellimit", this.levellimit);
		Write(_w, "maxpile", maxpile);
		Write(_w, "batch", batch);
		Write(_w, "cansell", cansell);
		Write(_w, "daylimit", this.daylimit);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("id"):
					id = ReadInt(_n);
				break;
				case ("name"):
					name = ReadString(_n);
				break;
				case ("owner"):
					owner = ReadString(_n);
				break;
				case ("itemtype"):
					itemtype = ReadString(_n);
				break;
				case ("displayitemtype"):
					displayitemtype = ReadString(_n);
				break;
				case ("icon"):
					icon = ReadString(_n);
				break;
				case ("level"):
					level = ReadInt(_n);
				break;
				case ("quality"):
					quality = ReadString(_n);
				break;
				case ("prize"):
					prize = ReadInt(_n);
				break;
				case ("gender"):
					gender = ReadObject<Gender>(_n,"xml.cfg.cmd.condition.Gender");
				break;
				case ("professionlimit"):
					professionlimit = ReadObject<ProfessionLimit>(_n,"xml.cfg.cmd.condition.ProfessionLimit");
				break;
				case ("bindtype"):
					bindtype = ReadObject<BindType>(_n,"xml.cfg.cmd.action.BindType");
				break;
				case ("introduction"):
					introduction = ReadString(_n);
				break;
				case ("levellimit"):
					levellimit = ReadObject<MinMaxLevel>(_n,"xml.cfg.cmd.condition.MinMaxLevel");
				break;
				case ("maxpile"):
					maxpile = ReadInt(_n);
				break;
				case ("batch"):
					batch = ReadBool(_n);
				break;
				case ("cansell"):
					cansell = ReadBool(_n);
				break;
				case ("daylimit"):
					daylimit = ReadObject<DayLimit>(_n,"xml.cfg.cmd.condition.DayLimit");
				break;
			}
		}
	}
}
}
}
