/*
 * Describes one relationship kind: its type code, the gender it applies to, display texts, a
 * required gender, a maximum count, and the matching relationship codes for male and female
 * counterparts. Read copies element text into the fields by name without checking it. Write emits
 * every field and checks five string codes against Enums.MaimaiRelationshipType or
 * Enums.GenderType, throwing on the first one that fails.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg
{
namespace friend
{
public class MaimaiRelationship:XmlMarshaller
{
	private static Dictionary<string,int> AttrInt;
	public string   relationship = "NULL";
	public string   gender = "NULL";
	public string   nametext = string.Empty;
	public string   deletetext = string.Empty;
	public string   reqgender = "NULL";
	public int               maxnum;
	/// <summary>
	/// Both corresponding fields are checked in Write against MaimaiRelationshipType, the same set
	/// used for relationship.
	/// </summary>
	public string   correspondingrelationshipmale = "NULL";
	public string   correspondingrelationshipfemale = "NULL";
	public string   icon = string.Empty;
	
	
	public MaimaiRelationship()
	{	
	}
	public override void Write(TextWriter _w )
	{
		// Each check runs after its own Write call, so everything before a failing field is
		// already emitted; for example, a bad reqgender throws after relationship, gender,
		// nametext, deletetext and reqgender itself were written.
		Write(_w, "relationship", relationship);	if (!Enums.MaimaiRelationshipType.Contains(relationship)) throw new Exception("MaimaiRelationshipType.relationship="+relationship+" isn't valid enum value");
		Write(_w, "gender", gender);	if (!Enums.GenderType.Contains(gender)) throw new Exception("GenderType.gender="+gender+" isn't valid enum value");
		Write(_w, "nametext", nametext);
		Write(_w, "deletetext", deletetext);
		Write(_w, "reqgender", reqgender);	if (!Enums.GenderType.Contains(reqgender)) throw new Exception("GenderType.reqgender="+reqgender+" isn't valid enum value");
		Write(_w, "maxnum", maxnum);
		Write(_w, "correspondingrelationshipmale", correspondingrelationshipmale);	if (!Enums.MaimaiRelationshipType.Contains(correspondingrelationshipmale)) throw new Exception("MaimaiRelationshipType.correspondingrelationshipmale="+correspondingrelationshipmale+" isn't valid enum value");
		Write(_w, "correspondingrelationshipfemale", correspondingrelationshipfemale);	if (!Enums.MaimaiRelationshipType.Contains(correspondingrelationshipfemale)) throw new Exception("MaimaiRelationshipType.correspondingrelationshipfemale="+correspondingrelationshipfemale+" isn't valid enum value");
		Write(_w, "icon", icon);
	}
	
	public override void Read(XmlNode _node)
	{
		foreach (XmlNode _n in GetChilds(_node))
		{
			switch (_n.Name)
			{
				case ("relationship"):
					relationship = ReadString(_n);
				break;
				case ("gender"):
					gender = ReadString(_n);
				break;
				case ("nametext"):
					nametext = ReadString(_n);
				break;
				case ("deletetext"):
					deletetext = ReadString(_n);
				break;
				case ("reqgender"):
					reqgender = ReadString(_n);
				break;
				case ("maxnum"):
					maxnum = ReadInt(_n);
				break;
				case ("correspondingrelationshipmale"):
					correspondingrelationshipmale = ReadString(_n);
				break;
				case ("correspondingrelationshipfemale"):
					correspondingrelationshipfemale = ReadString(_n);
				break;
				case ("icon"):
					icon = ReadString(_n);
				break;
			}
		}
	}
}
}
}
