using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  黑市已经开启
///  "": [""] 无 其他列
/// </summary>
public class BlackMallOpen : Condition
{
	/// <summary>
	/// Carries no fields; the condition's presence alone is its whole content.
	/// </summary>
	public BlackMallOpen():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// Empty switch: every child element is ignored.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of BlackMallOpen
} // End of package xml.cfg.cmd.condition
