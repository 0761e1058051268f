/*
 * Extends Effect with a list of floats, damagepercent. Write and Read call the base first. The
 * derived Read then walks the same children again, handles only damagepercent, and appends one
 * float per nested child.
 */
using System.IO;
using System.Collections.Generic;
using System.Xml;
using xml.cfg;

namespace xml.cfg.buff
{
public class AbnormalDamageUp : Effect
{
	public readonly List<float> damagepercent = new List<float>();
	
	public AbnormalDamageUp()
	{
	}
	
	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		Write<float>(_1, "damagepercent", damagepercent);
	}
	
	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		
		foreach(XmlNode _2 in GetChilds(_1))
		{
			switch(_2.Name)
			{
			case "damagepercent":
				GetChilds(_2).ForEach((XmlNode _3) => 
				{
					damagepercent.Add(ReadFloat(_3));
				});
			
				break;
			default:
				break;
			}
		}
	}
}
}
