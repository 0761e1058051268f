/*
 * Describes one weighted property entry with an id string and a float range, serialized by element
 * name.
 */
using System;
using System.IO;
using System.Xml;

namespace xml.cfg.equip{
	// AccessoryProperty
	public class AccessoryProperty : XmlMarshaller{
		public string propertyid = "NULL";
		public int weight;
		public float minvalue;
		public float maxvalue;
		public override void Write(TextWriter _1){ 
			Write(_1, "propertyid", propertyid);
			// Write throws unless propertyid is in Enums.AttrId. Read stores any string, and
			// minvalue and maxvalue are never compared, so the check runs only when writing.
			if (!Enums.AttrId.Contains(propertyid)) throw new Exception("AttrId.propertyid="+propertyid+" isn't valid enum value");
			Write(_1, "weight", weight);
			Write(_1, "minvalue", minvalue);
			Write(_1, "maxvalue", maxvalue);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "propertyid":propertyid = ReadString(_2);break;
				case "weight":weight = ReadInt(_2);break;
				case "minvalue":minvalue = ReadFloat(_2);break;
				case "maxvalue":maxvalue = ReadFloat(_2);break;
			}
		}
	}
}
