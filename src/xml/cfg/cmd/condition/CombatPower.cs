using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  用途:角色的战斗力
///  "战力值":(必须满足改战力值)必须 不小于 0,
///  "class":class 必须 不为 null,
///  "": [""]
/// </summary>
public class CombatPower : Condition
{
	/// <summary>
	/// The table note expects a value no smaller than 0; Read and Write do not enforce it.
	/// </summary>
	public int amount;

	public CombatPower():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "amount", this.amount);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "amount":
				amount = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of CombatPower
} // End of package xml.cfg.cmd.condition
