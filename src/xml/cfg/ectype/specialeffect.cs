/*
 * An Action with a path string and an isopen flag, both serialized after the inherited fields.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class SpecialEffect:Action
{
	public string path=string.Empty;
	public bool isopen;
	public SpecialEffect()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"path",path);
		XmlMarshaller.Write(_1,"isopen",isopen);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "path":
				{
					path=XmlMarshaller.ReadString(_2);
					break;
				}
				case "isopen":
				{
					// isopen stays false and path stays an empty string when their elements are
					// absent.
					isopen=XmlMarshaller.ReadBool(_2);
					break;
				}
			}
		}
	}
}
}
