using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  成就点
/// </summary>
public class ChengJiu : FixCurrency
{
	public ChengJiu():base()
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

} // End of ChengJiu
} // End of package xml.cfg.cmd.condition
