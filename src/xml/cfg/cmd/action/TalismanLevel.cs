using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  法宝等级加成
/// </summary>
public class TalismanLevel : AddExperience
{
	public TalismanLevel():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// Empty switch: every field here comes from AddExperience.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of TalismanLevel
} // End of package xml.cfg.cmd.action
