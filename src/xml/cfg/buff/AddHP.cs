/*
 * Extends Effect with an introduction string and a float value. Base fields are written and read
 * first, then the derived loop rescans the same children and picks out only these two names.
 */
using System.IO;
using System.Xml;
using xml.cfg;

namespace xml.cfg.buff
{
public class AddHP : Effect
{
	public string introduction = string.Empty;
	public float value = 0.0f;
	
	public AddHP()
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
