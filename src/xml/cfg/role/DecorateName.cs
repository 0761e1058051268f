/*
 * Maps one decorate name, with a position tag and a weight, to and from XML. Read sets name,
 * position and weight from matching child elements, and Write emits them in that order, refusing a
 * position that Enums.NamePosition does not contain.
 */
namespace xml.cfg.role
{
	using System;
	using System.IO;
	using System.Xml;

	using xml;

	public class DecorateName : XmlMarshaller
	{
		public DecorateName() : base() {
		}
		// TYPE_NAME=string
		public string name = String.Empty;
		// TYPE_NAME=string
		public string position = "NULL";
		// TYPE_NAME=int
		public int weight;

		public override void Write(TextWriter _s) {
			Write(_s, "name", this.name);
			Write(_s, "position", this.position);
			// Only Write validates; Read stores any position string, so a bad value only surfaces
			// when the object is written back.
			if(!Enums.NamePosition.Contains(this.position)) {
				throw new Exception("NamePosition.position=" + this.position + " isn't valid enum value");
			}
			Write(_s, "weight", this.weight);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "name": {
						this.name = ReadString(_c);
						break;
					}
					case "position": {
						this.position = ReadString(_c);
						break;
					}
					case "weight": {
						this.weight = ReadInt(_c);
						break;
					}
				}
			}
		}
	}
}
