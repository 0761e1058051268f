/*
 * Holds one family skill level with two conditions, a FamilyMoney requirement and a
 * MinFamilyLevel, each parsed as a nested object from its own element.
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
namespace xml.cfg.family {
public class FamilySkill : XmlMarshaller
{
	public int skilllvl;
	public FamilyMoney requirefamilycapital;
	public MinFamilyLevel requirefamilylvl;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "skilllvl", skilllvl);
		XmlMarshaller.Write(_1, "requirefamilycapital", requirefamilycapital);
		XmlMarshaller.Write(_1, "requirefamilylvl", requirefamilylvl);
	}

	/// <summary>
	/// An absent condition element leaves its field null while skilllvl falls back to 0, and
	/// element order in the XML does not matter.
	/// </summary>
	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "skilllvl":	skilllvl = XmlMarshaller.ReadInt(_2);break;
				case "requirefamilycapital":	requirefamilycapital = XmlMarshaller.ReadObject<FamilyMoney>(_2, typeof(FamilyMoney).ToString());break;
				case "requirefamilylvl":	requirefamilylvl = XmlMarshaller.ReadObject<MinFamilyLevel>(_2, typeof(MinFamilyLevel).ToString());break;
			}
		}
	}
}
}
