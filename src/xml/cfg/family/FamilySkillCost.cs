/*
 * Describes a family skill by id, name and icon plus a list of SkillInfo entries, one per child of
 * the "skillinfo" element.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class FamilySkillCost : XmlMarshaller
{
	public int skillid;
	/// <summary>
	/// name and icon start empty rather than null, so Write has a string to emit even when Read
	/// found no such element.
	/// </summary>
	public string name = string.Empty;
	public string icon = string.Empty;
	public readonly List<SkillInfo> skillinfo = new List<SkillInfo>();
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "skillid", skillid);
		XmlMarshaller.Write(_1, "name", name);
		XmlMarshaller.Write(_1, "icon", icon);
		XmlMarshaller.Write<SkillInfo>(_1, "skillinfo", skillinfo);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "skillid":	skillid = XmlMarshaller.ReadInt(_2);break;
				case "name":	name = XmlMarshaller.ReadString(_2);break;
				case "icon":	icon = XmlMarshaller.ReadString(_2);break;
				// Entries append to the list, which is never cleared here.
				case "skillinfo": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			skillinfo.Add(XmlMarshaller.ReadObject<SkillInfo>(_3, typeof(SkillInfo).ToString()));});break;
			}
		}
	}
}
}
