/*
 * Defines one family job: its id, a name checked against Enums.FamilyJobEnum on Write, a display
 * name, five permission flags, a list of amounts and a set of job ids. Read fills each from the
 * matching child element, building the two collections from the children of their own elements and
 * appending to what is already there.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace xml.cfg.family {
public class FamilyJob : XmlMarshaller
{
	public int jobid;
	public string name = "NULL";
	public string displayname = string.Empty;
	public bool enrollperm;
	public bool kickoutperm;
	public bool familyskillperm;
	public bool caneditdeclaration;
	public bool caneditannouncement;
	public readonly List<int> amount = new List<int>();
	/// <summary>
	/// A HashSet, so duplicate ids in the XML collapse to one, and Write emits them in the set's
	/// enumeration order rather than file order.
	/// </summary>
	public readonly HashSet<int> appointjobs = new HashSet<int>();
	
	public override void Write(TextWriter _1)
	{
		XmlMarshaller.Write(_1, "jobid", jobid);
		XmlMarshaller.Write(_1, "name", name);
		// The check follows the name write, so an invalid name throws after jobid and name are
		// already on the writer.
		if(!Enums.FamilyJobEnum.Contains(name))
		{
			throw new Exception("FamilyJobEnum.name=" + name + " isn't valid enum value");
		}
		XmlMarshaller.Write(_1, "displayname", displayname);
		XmlMarshaller.Write(_1, "enrollperm", enrollperm);
		XmlMarshaller.Write(_1, "kickoutperm", kickoutperm);
		XmlMarshaller.Write(_1, "familyskillperm", familyskillperm);
		XmlMarshaller.Write(_1, "caneditdeclaration", caneditdeclaration);
		XmlMarshaller.Write(_1, "caneditannouncement", caneditannouncement);
		XmlMarshaller.Write<int>(_1, "amount", amount);
		XmlMarshaller.Write<int>(_1, "appointjobs", appointjobs);
	}

	public override void Read(XmlNode _1)
	{
		foreach(XmlNode _2 in XmlMarshaller.GetChilds(_1))
		{
			switch(_2.Name)
			{
				case "jobid":	jobid = XmlMarshaller.ReadInt(_2);break;
				case "name":	name = XmlMarshaller.ReadString(_2);break;
				case "displayname":	displayname = XmlMarshaller.ReadString(_2);break;
				case "enrollperm":	enrollperm = XmlMarshaller.ReadBool(_2);break;
				case "kickoutperm":	kickoutperm = XmlMarshaller.ReadBool(_2);break;
				case "familyskillperm":	familyskillperm = XmlMarshaller.ReadBool(_2);break;
				case "caneditdeclaration":	caneditdeclaration = XmlMarshaller.ReadBool(_2);break;
				case "caneditannouncement":	caneditannouncement = XmlMarshaller.ReadBool(_2);break;
				case "amount": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			amount.Add(XmlMarshaller.ReadInt(_3));});break;
				case "appointjobs": XmlMarshaller.GetChilds(_2).ForEach(delegate(XmlNode _3){
			appointjobs.Add(XmlMarshaller.ReadInt(_3));});break;
			}
		}
	}
}
}
