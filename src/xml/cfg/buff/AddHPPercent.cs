/*
 * Uses the same layout as AddHP2 on IntervalEffect: an introduction string and a float value, read
 * by element name after the base has read its own data from the same node.
 */
using System.IO;
using System.Xml;
using xml.cfg;

namespace xml.cfg.buff
{
public class AddHPPercent : IntervalEffect
{
	public string introduction = string.Empty;
	public float value = 0.0f;
	
	public AddHPPercent()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		Write(_1, "introduction", introduction);
		Write(_1, "value", value);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "introduction":
				introduction = ReadString(_2);
				break;
			case "value":
				value = ReadFloat(_2);
				break;
			default:
				break;
			}
		}
	}
}
}
