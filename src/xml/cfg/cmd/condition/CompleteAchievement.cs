/*
 * Condition holding one achievement id, written after the base Condition fields. Read picks the
 * achievementid child by name, ignores other children, and leaves 0 when it is absent.
 */
using System.Xml;
using System.IO;

namespace xml.cfg.cmd.condition
{
/// <summary>
///  成就完成
/// </summary>
public class CompleteAchievement : Condition
{
	public int achievementid;

	public CompleteAchievement():base()
	{
	}

	public override void Write(TextWriter _1)
	{
		base.Write(_1);
		XmlMarshaller.Write(_1, "achievementid", this.achievementid);
	}

	public override void Read(XmlNode _1)
	{
		base.Read(_1);
		foreach (XmlNode x in XmlMarshaller.GetChilds(_1))
		{
			switch (x.Name)
			{
			case "achievementid":
				achievementid = XmlMarshaller.ReadInt(x);
				break;
			}
		}
	}

} // End of CompleteAchievement
} // End of package xml.cfg.cmd.condition
