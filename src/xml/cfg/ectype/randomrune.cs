/*
 * A Rune subclass that adds a list of RuneRandomInfo entries, each pairing a rune integer with a
 * droprate; the inherited id and model are handled first by base.Write and base.Read.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using xml.cfg.ectype;
namespace xml.cfg.ectype
{
public class RandomRune:Rune
{
	public readonly List<RuneRandomInfo> runes=new List<RuneRandomInfo>();	
	public RandomRune()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1,"runes",runes);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "runes":
				{
					XmlMarshaller.GetChilds(_2).ForEach(_3=>
					{
						runes.Add(XmlMarshaller.ReadObject<RuneRandomInfo>(_3,"xml.cfg.ectype.RuneRandomInfo"));
					});
					break;
				}
			}
		}
	}
}
}
