/*
 * Extends HitPointAction with one buffid; Write and Read run the base versions first, then handle
 * buffid from the same node's children.
 */
namespace xml.cfg.skill
{
	using System.IO;
	using System.Xml;

	using xml;

	public class BuffAttack : HitPointAction
	{
		public BuffAttack() : base() {
		}
		// TYPE_NAME=int
		public int buffid;

		public override void Write(TextWriter _s) {
			base.Write(_s);
			Write(_s, "buffid", this.buffid);
		}

		public override void Read(XmlNode _n) {
			base.Read(_n);
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "buffid": {
						this.buffid = ReadInt(_c);
						break;
					}
				}
			}
		}
	}
}
