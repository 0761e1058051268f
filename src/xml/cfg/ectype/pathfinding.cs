/*
 * An Action that adds a content string and a curveid integer to the inherited fields, with the
 * base part written and read first.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class PathFinding:Action
{
	public string content=string.Empty;
	public int curveid;
	public PathFinding()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"content",content);
		XmlMarshaller.Write(_1,"curveid",curveid);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "content":
				{
					// content starts as an empty string rather than null, so it stays empty when
					// the element is absent.
					content=XmlMarshaller.ReadString(_2);
					break;
				}
				case "curveid":
				{
					curveid=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
