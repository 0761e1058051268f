/*
 * Configures the family party: four integer lists for two start and end schedules, a duration,
 * item and buff ids, a RandomBonus box, a bonus cap and an ectype id. Write emits every field in
 * declaration order, while Read matches child elements by name, so their order in the XML does not
 * matter.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.cmd.action;
namespace xml.cfg.family {
public class FamilyParty : XmlMarshaller
{
	/// <summary>
	/// The four schedule lists are filled independently from their own elements, so their lengths
	/// and any pairing of starttime with endtime come only from the XML.
	/// </summary>
	public readonly List<int> starttime = new List<int>();
	public readonly List<int> endtime = new List<int>();
	public readonly List<int> starttime2 = new List<int>();
	public readonly List<int> endtime2 = new List<int>();
	public int duration;
	public int smallexpitem;
	public int bigexpitem;
	public int atkbuffid;
	public int spdbuffid;
	public int hpbuffid;
	public int defbuffid;
	/// <summary>
	/// Stays null unless a bonusbox element is present; it is the one nested object here and is
	/// parsed through ReadObject.
	/// </summary>
	public RandomBonus bonusbox;
	public int maxbonustimes;
	public int familyectypeid;
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write<int>(_1, "starttime", starttime);
		XmlMarshaller.Write<int>(_1, "endtime", endtime);
		XmlMarshaller.Write<int>(_1, "starttime2", starttime2);
		XmlMarshaller.Write<int>(_1, "endtime2", endtime2);
		XmlMarshaller.Write(_1, "duration", duration);
		XmlMarshaller.Write(_1, "smallexpitem", smallexpitem);
		XmlMarshaller.Write(_1, "bigexpitem", bigexpitem);
		XmlMarshaller.Write(_1, "atkbuffid", atkbuffid);
		XmlMarshaller.Write(_1, "spdbuffid", spdbuffid);
		XmlMarshaller.Write(_1, "hpbuffid", hpbuffid);
		XmlMarshaller.Write(_1, "defbuffid", defbuffid);
		XmlMarshaller.Write(_1, "bonusbox", bonusbox);
		XmlMarshaller.Write(_1, "maxbonustimes", maxbonustimes);
		XmlMarshaller.Write(_1, "familyectypeid", familyectypeid);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				// Each child is parsed with ReadInt and appended; a second starttime element, or a
				// second Read, adds to the entries already present.
				case "starttime": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			starttime.Add(XmlMarshaller.ReadInt(_3));});break;
				case "endtime": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			endtime.Add(XmlMarshaller.ReadInt(_3));});break;
				case "starttime2": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			starttime2.Add(XmlMarshaller.ReadInt(_3));});break;
				case "endtime2": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			endtime2.Add(XmlMarshaller.ReadInt(_3));});break;
				// Scalars take the last value seen if an element repeats and stay 0 when absent.
				case "duration":	duration = XmlMarshaller.ReadInt(_2);break;
				case "smallexpitem":	smallexpitem = XmlMarshaller.ReadInt(_2);break;
				case "bigexpitem":	bigexpitem = XmlMarshaller.ReadInt(_2);break;
				case "atkbuffid":	atkbuffid = XmlMarshaller.ReadInt(_2);break;
				case "spdbuffid":	spdbuffid = XmlMarshaller.ReadInt(_2);break;
				case "hpbuffid":	hpbuffid = XmlMarshaller.ReadInt(_2);break;
				case "defbuffid":	defbuffid = XmlMarshaller.ReadInt(_2);break;
				case "bonusbox":	bonusbox = XmlMarshaller.ReadObject<RandomBonus>(_2, typeof(RandomBonus).ToString());break;
				case "maxbonustimes":	maxbonustimes = XmlMarshaller.ReadInt(_2);break;
				case "familyectypeid":	familyectypeid = XmlMarshaller.ReadInt(_2);break;
			}
		}
	}
}
}
