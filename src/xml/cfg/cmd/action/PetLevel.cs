using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  宠物等级加成
/// </summary>
public class PetLevel : AddExperience
{
	public PetLevel():base()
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

} // End of PetLevel
} // End of package xml.cfg.cmd.action
