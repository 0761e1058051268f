/*
 * Holds one row of four integers (level, exp, bonusexp and partyexp), read from and written to XML
 * by element name.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;

	using xml;

	public class ExpTable : XmlMarshaller
	{
		public ExpTable() : base() {
		}
		// TYPE_NAME=int
		public int level;
		// TYPE_NAME=int
		public int exp;
		// TYPE_NAME=int
		public int bonusexp;
		// TYPE_NAME=int
		public int partyexp;

		public override void Write(TextWriter _s) {
			Write(_s, "level", this.level);
			Write(_s, "exp", this.exp);
			Write(_s, "bonusexp", this.bonusexp);
			Write(_s, "partyexp", this.partyexp);
		}

		/// <summary>
		/// Missing elements leave their field at 0, a repeated element overwrites the earlier
		/// value, and unknown names are skipped.
		/// </summary>
		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "level": {
						this.level = ReadInt(_c);
						break;
					}
					case "exp": {
						this.exp = ReadInt(_c);
						break;
					}
					case "bonusexp": {
						this.bonusexp = ReadInt(_c);
						break;
					}
					case "partyexp": {
						this.partyexp = ReadInt(_c);
						break;
					}
				}
			}
		}
	}
}
