/*
 * Pairs a level with a list of EquipPropertyData entries read from the standard element's
 * children, and serializes both by name.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace xml.cfg.equip{
	// AccessoryColor
	public class AccessoryColor : XmlMarshaller{
		public int level;
		public readonly List<EquipPropertyData> standard = new List<EquipPropertyData>();
		
		/// <summary>
		/// These two values belong to the type, not to any XML entry; JUDGE_COLOR_LIST holds five
		/// ascending values.
		/// </summary>
		public const float JUDGE_COLOR_MAIN = 4F;
		
		public static readonly double[] JUDGE_COLOR_LIST = {0.32, 0.42, 0.52, 0.66, 0.82};
		public override void Write(TextWriter _1){ 
			Write(_1, "level", level);
			Write(_1, "standard", standard);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "level":level = ReadInt(_2);break;
				case "standard":GetChilds(_2).ForEach (_3 => standard.Add(ReadObject<EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData")));break;
			}
		}
	}
}
