using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  体力
/// </summary>
public class TiLi : FixCurrency
{
	public TiLi():base()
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

} // End of TiLi
} // End of package xml.cfg.cmd.action
