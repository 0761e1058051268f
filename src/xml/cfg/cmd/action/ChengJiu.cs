using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  成就(Achievement)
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
		// The empty switch ignores every child; amount is read by FixCurrency before this loop
		// runs.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of ChengJiu
} // End of package xml.cfg.cmd.action
