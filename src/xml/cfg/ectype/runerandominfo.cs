/*
 * Entry type of the runes list in RandomRune, pairing a rune integer with an integer droprate;
 * both stay 0 when their elements are absent.
 */
using System.IO;
using System.Xml;
namespace xml.cfg.ectype
{
public class RuneRandomInfo:XmlMarshaller
{
	public int rune;
	public int droprate;
	public RuneRandomInfo()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1,"rune",rune);
		XmlMarshaller.Write(_1,"droprate",droprate);
	}
	
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "rune":
				{
					rune=XmlMarshaller.ReadInt(_2);
					break;
				}
				case "droprate":
				{
					droprate=XmlMarshaller.ReadInt(_2);
					break;
				}
			}
		}
	}
}
}
