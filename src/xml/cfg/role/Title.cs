/*
 * Defines one title entry: an id, a titletype checked against Enums.TitleType, several string and
 * int fields, and a list of EquipPropertyData properties. Read assigns fields from child elements
 * by name and appends property entries. Write emits the ten fields in declaration order and throws
 * on a titletype the enum set lacks.
 */
namespace xml.cfg.role
{
	using System;
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	using xml;

	public class Title : XmlMarshaller
	{
		public Title() : base() {
		}
		// TYPE_NAME=int
		public int id;
		// TYPE_NAME=string
		public string titletype = "NULL";
		// TYPE_NAME=int
		public int showtype;
		// TYPE_NAME=string
		public string titletypename = String.Empty;
		// TYPE_NAME=string
		public string name = String.Empty;
		// TYPE_NAME=string
		public string path = String.Empty;
		// TYPE_NAME=string
		public string condition = String.Empty;
		// TYPE_NAME=int
		public int titletime;
		// TYPE_NAME=string
		public string description = String.Empty;
		// TYPE_NAME=xml.cfg.equip.EquipPropertyData
		public readonly List<xml.cfg.equip.EquipPropertyData> property = new List<xml.cfg.equip.EquipPropertyData>();
// VALUE=10
		public const int OPEN_LEVEL = 10;

		public override void Write(TextWriter _s) {
			Write(_s, "id", this.id);
			Write(_s, "titletype", this.titletype);
			// Validation happens only here, after titletype has been written; Read stores whatever
			// string it finds.
			if(!Enums.TitleType.Contains(this.titletype)) {
				throw new Exception("TitleType.titletype=" + this.titletype + " isn't valid enum value");
			}
			Write(_s, "showtype", this.showtype);
			Write(_s, "titletypename", this.titletypename);
			Write(_s, "name", this.name);
			Write(_s, "path", this.path);
			Write(_s, "condition", this.condition);
			Write(_s, "titletime", this.titletime);
			Write(_s, "description", this.description);
			Write(_s, "property", this.property);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "id": {
						this.id = ReadInt(_c);
						break;
					}
					case "titletype": {
						this.titletype = ReadString(_c);
						break;
					}
					case "showtype": {
						this.showtype = ReadInt(_c);
						break;
					}
					case "titletypename": {
						this.titletypename = ReadString(_c);
						break;
					}
					case "name": {
						this.name = ReadString(_c);
						break;
					}
					case "path": {
						this.path = ReadString(_c);
						break;
					}
					// condition is kept as a raw string; nothing in this class parses it.
					case "condition": {
						this.condition = ReadString(_c);
						break;
					}
					case "titletime": {
						this.titletime = ReadInt(_c);
						break;
					}
					case "description": {
						this.description = ReadString(_c);
						break;
					}
					case "property": {
						// Each child of property becomes an EquipPropertyData regardless of its
						// element name. Entries accumulate across repeated property elements and
						// across repeated Read calls.
						GetChilds(_c).ForEach((_3) => {
							this.property.Add(ReadObject<xml.cfg.equip.EquipPropertyData>(_3, "xml.cfg.equip.EquipPropertyData"));
						});
						break;
					}
				}
			}
		}
	}
}
