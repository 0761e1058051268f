/*
 * Pairs a shop level with a FamilyMoney requirement, written and read under the elements
 * "shoplevel" and "shoprequirecapital".
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
namespace xml.cfg.family {
public class FamilyShop : XmlMarshaller
{
	public int shoplevel;
	public FamilyMoney shoprequirecapital;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "shoplevel", shoplevel);
		XmlMarshaller.Write(_1, "shoprequirecapital", shoprequirecapital);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "shoplevel":	shoplevel = XmlMarshaller.ReadInt(_2);break;
				// Without this element the requirement stays null.
				case "shoprequirecapital":	shoprequirecapital = XmlMarshaller.ReadObject<FamilyMoney>(_2, typeof(FamilyMoney).ToString());break;
			}
		}
	}
}
}
