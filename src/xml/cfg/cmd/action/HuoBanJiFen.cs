using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  伙伴积分
/// </summary>
public class HuoBanJiFen : FixCurrency
{
	public HuoBanJiFen():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// Empty switch: this type adds no data beyond the inherited amount.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of HuoBanJiFen
} // End of package xml.cfg.cmd.action
