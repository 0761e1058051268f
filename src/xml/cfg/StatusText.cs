/*
 * Display text for one attribute type, with a display type and a sprite name. Read takes all four
 * strings as they appear in the XML. Write checks attrtype against Enums.AttrId and displaytype
 * against Enums.DisplayType after writing each one, and throws on a value outside those sets.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace fight
{
public class StatusText:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public string   attrtype = "NULL";
	public string   text = string.Empty;
	/// <summary>
	/// Defaults to NULL; whether that default passes the Write check depends on the contents of
	/// Enums.DisplayType.
	/// </summary>
	public string   displaytype = "NULL";
	public string   spritename = string.Empty;
	
	
	public StatusText()
	{	
	}
	public override void Write(TextWriter _w )
	{
		Write(_w, "attrtype", attrtype);	if (!Enums.AttrId.Contains(attrtype)) throw new Exception("AttrId.attrtype="+attrtype+" isn't valid enum value");
		Write(_w, "text", text);
		Write(_w, "displaytype", displaytype);	if (!Enums.DisplayType.Contains(displaytype)) throw new Exception("DisplayType.displaytype="+displaytype+" isn't valid enum value");
		Write(_w, "spritename", spritename);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("attrtype"):
					attrtype = ReadString(_n);
				break;
				case ("text"):
					text = ReadString(_n);
				break;
				case ("displaytype"):
					displaytype = ReadString(_n);
				break;
				case ("spritename"):
					spritename = ReadString(_n);
				break;
			}
		}
	}
}
}
}
