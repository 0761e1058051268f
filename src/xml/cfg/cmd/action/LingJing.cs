using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  灵晶
/// </summary>
public class LingJing : FixCurrency
{
	public LingJing():base()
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

} // End of LingJing
} // End of package xml.cfg.cmd.action
