using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  帮贡
/// </summary>
public class BangGong : FixCurrency
{
	/// <summary>
	/// This FixCurrency resolves in the condition namespace, so it carries only an amount here.
	/// </summary>
	public BangGong():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// Empty switch: only the inherited amount is carried.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of BangGong
} // End of package xml.cfg.cmd.condition
