/*
 * Describes one boss tier: the exp needed, player and family level conditions, the monster id, a
 * FamilyMoney requirement and a drop amount, each read from an element of the same name as its
 * field.
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
namespace xml.cfg.family {
public class BossInfo : XmlMarshaller
{
	public int requireexp;
	public MinLevel requipreplayerlvl;
	public MinFamilyLevel requirefamilylvl;
	public int monsterid;
	public FamilyMoney requirefamilycapital;
	public int dropamount;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "requireexp", requireexp);
		// The element is spelled "requipreplayerlvl" in both Write and Read; changing only one
		// side breaks round-tripping, and existing data must match that spelling.
		XmlMarshaller.Write(_1, "requipreplayerlvl", requipreplayerlvl);
		XmlMarshaller.Write(_1, "requirefamilylvl", requirefamilylvl);
		XmlMarshaller.Write(_1, "monsterid", monsterid);
		XmlMarshaller.Write(_1, "requirefamilycapital", requirefamilycapital);
		XmlMarshaller.Write(_1, "dropamount", dropamount);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				// The switch ignores unknown names, so a misspelled tag leaves its int at 0 or its
				// object null, with no error.
				case "requireexp":	requireexp = XmlMarshaller.ReadInt(_2);break;
				case "requipreplayerlvl":	requipreplayerlvl = XmlMarshaller.ReadObject<MinLevel>(_2, typeof(MinLevel).ToString());break;
				case "requirefamilylvl":	requirefamilylvl = XmlMarshaller.ReadObject<MinFamilyLevel>(_2, typeof(MinFamilyLevel).ToString());break;
				case "monsterid":	monsterid = XmlMarshaller.ReadInt(_2);break;
				case "requirefamilycapital":	requirefamilycapital = XmlMarshaller.ReadObject<FamilyMoney>(_2, typeof(FamilyMoney).ToString());break;
				case "dropamount":	dropamount = XmlMarshaller.ReadInt(_2);break;
			}
		}
	}
}
}
