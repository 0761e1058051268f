/*
 * Links an id to a curve id, a defenceraction name and a defencereffectid, read from and written
 * to XML by element name.
 */
namespace xml.cfg.skill
{
	using System;
	using System.IO;
	using System.Xml;

	using xml;

	public class BeAttackEffect : XmlMarshaller
	{
		public BeAttackEffect() : base() {
		}
		// TYPE_NAME=int
		public int id;
		// TYPE_NAME=string
		public string defenceraction = String.Empty;
		// TYPE_NAME=int
		public int defencereffectid;
		// TYPE_NAME=int
		public int curve;

		/// <summary>
		/// Write emits curve second, ahead of defenceraction, which differs from the field order;
		/// Read matches by name, so element order does not affect reading.
		/// </summary>
		public override void Write(TextWriter _s) {
			Write(_s, "id", this.id);
			Write(_s, "curve", this.curve);
			Write(_s, "defenceraction", this.defenceraction);
			Write(_s, "defencereffectid", this.defencereffectid);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "id": {
						this.id = ReadInt(_c);
						break;
					}
					case "curve": {
						this.curve = ReadInt(_c);
						break;
					}
					case "defenceraction": {
						this.defenceraction = ReadString(_c);
						break;
					}
					case "defencereffectid": {
						this.defencereffectid = ReadInt(_c);
						break;
					}
				}
			}
		}
	}
}
