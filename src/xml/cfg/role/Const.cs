/*
 * Exposes fixed role limits and target radii as compile-time constants; Write emits nothing and
 * Read ignores every child, so none of these values are read from or written to XML.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;

	using xml;

	public class Const : XmlMarshaller
	{
		public Const() : base() {
		}
		// TYPE_NAME=int
		public const int MAX_LEVEL = 90;
		// TYPE_NAME=int
		public const int MIN_NAME_LEN = 1;
		// TYPE_NAME=int
		public const int MAX_NAME_LEN = 8;
		// TYPE_NAME=float
		public const float PLAYER_SELECT_TARGET_RADIUS = 15f;
		// TYPE_NAME=float
		public const float PLAYER_LOSE_TARGET_RADIUS = 20f;
		// TYPE_NAME=int
		public const int SMART_ATTACK = 1;

		public override void Write(TextWriter _s) {
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
				}
			}
		}
	}
}
