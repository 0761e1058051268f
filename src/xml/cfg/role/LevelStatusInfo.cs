/*
 * Pairs a level number with an xml.cfg.fight.Attr block, read and written as two named XML child
 * elements.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;

	using xml;

	public class LevelStatusInfo : XmlMarshaller
	{
		public LevelStatusInfo() : base() {
		}
		// TYPE_NAME=int
		public int level;
		// TYPE_NAME=xml.cfg.fight.Attr
		public xml.cfg.fight.Attr attr;

		public override void Write(TextWriter _s) {
			Write(_s, "level", this.level);
			Write(_s, "attr", this.attr);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "level": {
						this.level = ReadInt(_c);
						break;
					}
					// attr stays null when no attr element is present, and Write then passes that
					// null on.
					case "attr": {
						this.attr = ReadObject<xml.cfg.fight.Attr>(_c, "xml.cfg.fight.Attr");
						break;
					}
				}
			}
		}
	}
}
