/*
 * Pairs a numeric typeid with a typename string, read from and written to the elements of the same
 * names.
 */
namespace xml.cfg.role
{
	using System;
	using System.IO;
	using System.Xml;

	using xml;

	public class TitleTypeName : XmlMarshaller
	{
		public TitleTypeName() : base() {
		}
		// TYPE_NAME=int
		public int typeid;
		// TYPE_NAME=string
		public string typename = String.Empty;

		public override void Write(TextWriter _s) {
			Write(_s, "typeid", this.typeid);
			Write(_s, "typename", this.typename);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "typeid": {
						this.typeid = ReadInt(_c);
						break;
					}
					// typename keeps its initial String.Empty if no typename element is present.
					case "typename": {
						this.typename = ReadString(_c);
						break;
					}
				}
			}
		}
	}
}
