/*
 * Pairs a boss level with a FamilyMoney requirement, which Read parses as a nested object through
 * ReadObject, passing the full type name of FamilyMoney.
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
namespace xml.cfg.family {
public class BossChallenge : XmlMarshaller
{
	public int bosslevel;
	/// <summary>
	/// Stays null unless a bossrequirecapital element is read.
	/// </summary>
	public FamilyMoney bossrequirecapital;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "bosslevel", bosslevel);
		XmlMarshaller.Write(_1, "bossrequirecapital", bossrequirecapital);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "bosslevel":	bosslevel = XmlMarshaller.ReadInt(_2);break;
				case "bossrequirecapital":	bossrequirecapital = XmlMarshaller.ReadObject<FamilyMoney>(_2, typeof(FamilyMoney).ToString());break;
			}
		}
	}
}
}
