/*
 * Wraps one list of strings, filled from the children of a names element and written back under
 * that name.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	using xml;

	public class Names : XmlMarshaller
	{
		public Names() : base() {
		}
		// TYPE_NAME=string
		public readonly List<string> names = new List<string>();

		public override void Write(TextWriter _s) {
			Write(_s, "names", this.names);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "names": {
						// Strings are appended, so a second names element extends the list rather
						// than replacing it.
						GetChilds(_c).ForEach((_3) => {
							this.names.Add(ReadString(_3));
						});
						break;
					}
				}
			}
		}
	}
}
