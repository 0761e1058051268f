using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  法宝积分
/// </summary>
public class FaBaoJiFen : FixCurrency
{
	public FaBaoJiFen():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// No own fields: the empty switch skips all children and only the inherited amount is
		// kept.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of FaBaoJiFen
} // End of package xml.cfg.cmd.action
