/*
 * Pairs a career name with a nested Bonus and writes both after the base fields. Write checks
 * career against Enums.EProfessionType, but Read accepts any string.
 */
using System;
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  职业加成（配置的属性加成的倍数）
/// </summary>
public class CareerBonus : Bonus
{
	public string career = "NULL";
	public Bonus bonus;

	public CareerBonus():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "career", this.career);
		// This check runs after career is written. A bad value therefore throws with career
		// already output and bonus never written.
		if (!Enums.EProfessionType.Contains(this.career)) throw new System.Exception("EProfessionType.career=" + this.career + " isn't valid enum value");
		XmlMarshaller.Write(_1, "bonus", this.bonus);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "career":
				career = XmlMarshaller.ReadString(x);
				break;
			case "bonus":
				bonus = XmlMarshaller.ReadDynamicObject<Bonus>(x, "xml.cfg.cmd.action");
				break;
			}
		}
	}

} // End of CareerBonus
} // End of package xml.cfg.cmd.action
