/*
 * Gathers name pools: a list of first-name Names pools, one last-name Names pool and a list of
 * DecorateName entries, all read from and written to XML by element name.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	using xml;

	public class Name : XmlMarshaller
	{
		public Name() : base() {
		}
		// TYPE_NAME=xml.cfg.role.Names
		public readonly List<Names> firstnames = new List<Names>();
		// TYPE_NAME=xml.cfg.role.Names
		public Names lastnames;
		// TYPE_NAME=xml.cfg.role.DecorateName
		public readonly List<DecorateName> deconames = new List<DecorateName>();

		public override void Write(TextWriter _s) {
			Write(_s, "firstnames", this.firstnames);
			Write(_s, "lastnames", this.lastnames);
			Write(_s, "deconames", this.deconames);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "firstnames": {
						// Each child of firstnames becomes its own Names, so the XML nests three
						// levels: firstnames, one element per pool, then that pool's names element
						// holding its strings.
						GetChilds(_c).ForEach((_3) => {
							this.firstnames.Add(ReadObject<Names>(_3, "xml.cfg.role.Names"));
						});
						break;
					}
					case "lastnames": {
						// Unlike firstnames, this is a single object read from the lastnames
						// element itself, so it stays null if that element is absent.
						this.lastnames = ReadObject<Names>(_c, "xml.cfg.role.Names");
						break;
					}
					case "deconames": {
						GetChilds(_c).ForEach((_3) => {
							this.deconames.Add(ReadObject<DecorateName>(_3, "xml.cfg.role.DecorateName"));
						});
						break;
					}
				}
			}
		}
	}
}
