/*
 * Describes one profession entry: faction, name, icon, an open flag, two model names, a weight, a
 * talisman action name and three integer ids. Read copies child elements into fields by name and
 * ignores unknown ones. Write emits all eleven fields in declaration order and validates faction
 * against Enums.EProfessionType, the same set BasicStatus uses for career.
 */
namespace xml.cfg.role
{
	using System;
	using System.IO;
	using System.Xml;

	using xml;

	public class Profession : XmlMarshaller
	{
		public Profession() : base() {
		}
		// TYPE_NAME=string
		public string faction = "NULL";
		// TYPE_NAME=string
		public string name = String.Empty;
		// TYPE_NAME=string
		public string icon = String.Empty;
		// TYPE_NAME=bool
		public bool isopen;
		// TYPE_NAME=string
		public string modelname = String.Empty;
		// TYPE_NAME=string
		public string modelname2 = String.Empty;
		// TYPE_NAME=int
		public int weight;
		// TYPE_NAME=string
		public string talismanactionname = String.Empty;
		// TYPE_NAME=int
		public int defaultweaponid;
		// TYPE_NAME=int
		public int createweaponid;
		// TYPE_NAME=int
		public int createarmourid;

		public override void Write(TextWriter _s) {
			Write(_s, "faction", this.faction);
			// Faction starts as "NULL", so this check applies to that default as well as to any
			// value that Read stored. The exception is raised after faction has been written to
			// _s, so a failed Write leaves a partial record in the writer.
			if(!Enums.EProfessionType.Contains(this.faction)) {
				throw new Exception("EProfessionType.faction=" + this.faction + " isn't valid enum value");
			}
			Write(_s, "name", this.name);
			Write(_s, "icon", this.icon);
			Write(_s, "isopen", this.isopen);
			Write(_s, "modelname", this.modelname);
			Write(_s, "modelname2", this.modelname2);
			Write(_s, "weight", this.weight);
			Write(_s, "talismanactionname", this.talismanactionname);
			Write(_s, "defaultweaponid", this.defaultweaponid);
			Write(_s, "createweaponid", this.createweaponid);
			Write(_s, "createarmourid", this.createarmourid);
		}

		/// <summary>
		/// Only known names are matched and every other child is skipped; a repeated element
		/// overwrites the earlier value, and an absent one keeps its initial value.
		/// </summary>
		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "faction": {
						this.faction = ReadString(_c);
						break;
					}
					case "name": {
						this.name = ReadString(_c);
						break;
					}
					case "icon": {
						this.icon = ReadString(_c);
						break;
					}
					case "isopen": {
						// isopen is parsed by ReadBool; a missing element leaves it false.
						this.isopen = ReadBool(_c);
						break;
					}
					case "modelname": {
						this.modelname = ReadString(_c);
						break;
					}
					case "modelname2": {
						this.modelname2 = ReadString(_c);
						break;
					}
					case "weight": {
						this.weight = ReadInt(_c);
						break;
					}
					case "talismanactionname": {
						this.talismanactionname = ReadString(_c);
						break;
					}
					case "defaultweaponid": {
						this.defaultweaponid = ReadInt(_c);
						break;
					}
					case "createweaponid": {
						this.createweaponid = ReadInt(_c);
						break;
					}
					case "createarmourid": {
						this.createarmourid = ReadInt(_c);
						break;
					}
				}
			}
		}
	}
}
