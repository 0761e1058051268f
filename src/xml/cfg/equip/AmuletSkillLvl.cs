/*
 * Links a carrer value to two skill ids and a list of integer weights, serialized by element name.
 */
using System;
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip{
	// AmuletSkillLvl
	public class AmuletSkillLvl : XmlMarshaller{
		public string carrer = "NULL";
		public int skillid;
		public int skillid2;
		public readonly List<int> weightlist = new List<int>();
		public override void Write(TextWriter _1){ 
			Write(_1, "skillid", skillid);
			Write(_1, "skillid2", skillid2);
			Write(_1, "carrer", carrer);
			// Write checks carrer against Enums.EProfessionType and throws otherwise; the default
			// "NULL" passes only if that set includes it, and Read never checks.
			if (!Enums.EProfessionType.Contains(carrer)) throw new Exception("EProfessionType.carrer="+carrer+" isn't valid enum value");
			Write(_1, "weightlist", weightlist);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "skillid":skillid = ReadInt(_2);break;
				case "skillid2":skillid2 = ReadInt(_2);break;
				case "carrer":carrer = ReadString(_2);break;
				// Weights are appended in child order.
				case "weightlist":GetChilds(_2).ForEach (_3 => weightlist.Add(ReadInt(_3)));break;
			}
		}
	}
}
