/*
 * Carries a career string and a list of LevelStatusInfo entries to and from XML. Read fills the
 * fields from child elements by name. Write emits career, rejects it unless Enums.EProfessionType
 * contains it, then emits the list.
 */
namespace xml.cfg.role
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	using xml;

	public class BasicStatus : XmlMarshaller
	{
		public BasicStatus() : base() {
		}
		// TYPE_NAME=string
		public string career = "NULL";
		// TYPE_NAME=xml.cfg.role.LevelStatusInfo
		public readonly List<LevelStatusInfo> levelstatusinfo = new List<LevelStatusInfo>();

		public override void Write(TextWriter _s) {
			Write(_s, "career", this.career);
			if(!Enums.EProfessionType.Contains(this.career)) {
				throw new Exception("EProfessionType.career=" + this.career + " isn't valid enum value");
			}
			Write(_s, "levelstatusinfo", this.levelstatusinfo);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "career": {
						this.career = ReadString(_c);
						break;
					}
					case "levelstatusinfo": {
						// Entries are appended and the list is never cleared, and each child is
						// read as a LevelStatusInfo whatever its element name; two levelstatusinfo
						// elements with 2 and 3 children give 5 entries.
						GetChilds(_c).ForEach((_3) => {
							this.levelstatusinfo.Add(ReadObject<LevelStatusInfo>(_3, "xml.cfg.role.LevelStatusInfo"));
						});
						break;
					}
				}
			}
		}
	}
}
