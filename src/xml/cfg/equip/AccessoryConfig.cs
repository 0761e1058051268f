/*
 * Holds two cost objects, washcost and abandoncost. Each is read as a nested object from the
 * element of the same name and written back under it; a missing element leaves its field null.
 */
using System.IO;
using System.Xml;

namespace xml.cfg.equip{
	// AccessoryConfig
	public class AccessoryConfig : XmlMarshaller{
		public xml.cfg.cmd.condition.XuNiBi washcost;
		public xml.cfg.cmd.condition.YuanBao abandoncost;
		public override void Write(TextWriter _1){ 
			Write(_1, "washcost", washcost);
			Write(_1, "abandoncost", abandoncost);
		}
		public override void Read(XmlNode _1){ 
			foreach (XmlNode _2 in GetChilds(_1)) switch(_2.Name){
				case "washcost":washcost = ReadObject<xml.cfg.cmd.condition.XuNiBi>(_2, "xml.cfg.cmd.condition.XuNiBi");break;
				case "abandoncost":abandoncost = ReadObject<xml.cfg.cmd.condition.YuanBao>(_2, "xml.cfg.cmd.condition.YuanBao");break;
			}
		}
	}
}
