/*
 * Pairs one nested Bonus with a count num. The bonus is read through ReadDynamicObject with the
 * package name, and both are written after the base fields.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  重复同样奖励
/// </summary>
public class RepeatBonus : Bonus
{
	public Bonus bonus;
	public int num;

	public RepeatBonus():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "bonus", this.bonus);
		XmlMarshaller.Write(_1, "num", this.num);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "bonus":
				bonus = XmlMarshaller.ReadDynamicObject<Bonus>(x, "xml.cfg.cmd.action");
				break;
			// If num is absent it stays 0, and a repeated element keeps the last value.
			case "num":
				num = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of RepeatBonus
} // End of package xml.cfg.cmd.action
