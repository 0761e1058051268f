using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  精力
/// </summary>
public class Stamina : AddExperience
{
	public Stamina():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		// Empty switch: all data comes from AddExperience.
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			}
		}
	}

} // End of Stamina
} // End of package xml.cfg.cmd.action
