using System.Xml;
using System.IO;

namespace xml.cfg.cmd.action
{
/// <summary>
///  角色等级加成
/// </summary>
public class RoleLevel : AddExperience
{
	public RoleLevel():base()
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

} // End of RoleLevel
} // End of package xml.cfg.cmd.action
