/*
 * An Action with two integers, characterid and shapeid, written after the inherited fields and
 * read after base.Read. A missing element leaves its field at 0.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class ShapeShift:Action
{
	public int characterid;
	public int shapeid;
	public ShapeShift()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"characterid",characterid);
		XmlMarshaller.Write(_1,"shapeid",shapeid);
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
				case "shapeid":
				{
					shapeid=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
