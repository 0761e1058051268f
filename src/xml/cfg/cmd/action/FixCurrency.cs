/*
 * Abstract base for bonuses that are a fixed integer amount. Subclasses call base Write and Read,
 * so amount follows the Bonus fields and defaults to 0 when absent.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  固定数值
/// </summary>
public abstract class FixCurrency : Bonus
{
	public int amount;

	protected FixCurrency():base()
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

} // End of FixCurrency
} // End of package xml.cfg.cmd.action
