/*
 * Extends IntervalEffect with two lists, introduction strings and float values, each filled from
 * the nested children of its own element in document order. Nothing here ties the lengths of the
 * two lists together, and since they are never cleared, reading twice appends.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;

namespace xml.cfg.buff
{
public class AddHPByLevel : IntervalEffect
{
	public readonly List<string> introduction = new List<string>();
	public readonly List<float> value = new List<float>();
	
	public AddHPByLevel()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		Write<string>(_1, "introduction", introduction);
		Write<float>(_1, "value", value);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "introduction":
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					introduction.Add(ReadString(_3));
				});
			
				break;
			case "value":
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					value.Add(ReadFloat(_3));
				});
			
				break;
			default:
				break;
			}
		}
	}
}
}
