/*
 * An Action with no fields beyond the inherited ones: Write emits only the base part, and Read
 * ignores all child elements.
 */
using System;
using System.IO;
using System.Xml;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class ShowGlobalTips:Action
{
	public ShowGlobalTips()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
			}
		}
	}
}
}
