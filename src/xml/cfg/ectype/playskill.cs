/*
 * An Action naming a characterid and a skillid, plus a Vector2 position from xml.cfg.map, all
 * serialized after the inherited fields.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.map;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class PlaySkill:Action
{
	public int characterid;
	public int skillid;
	public xml.cfg.map.Vector2 position;
	public PlaySkill()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"characterid",characterid);
		XmlMarshaller.Write(_1,"skillid",skillid);
		XmlMarshaller.Write(_1,"position",position);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "characterid":
				{
					characterid=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "skillid":
				{
					skillid=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "position":
				{
					// position is read through ReadObject with its full type name, and it keeps
					// its default value when the element is absent.
					position=XmlMarshaller.ReadObject<Vector2>(_2,"xml.cfg.map.Vector2");
					break;
				}
			}
		}
	}
}
}
