/*
 * Extends HitPointAction with a bombid and a list of NormalAttack damages, handling the inherited
 * part first through the base calls.
 */
namespace xml.cfg.skill
{
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	using xml;

	public class BombAttack : HitPointAction
	{
		public BombAttack() : base() {
		}
		// TYPE_NAME=int
		public int bombid;
		// TYPE_NAME=xml.cfg.skill.NormalAttack
		public readonly List<NormalAttack> damages = new List<NormalAttack>();

		public override void Write(TextWriter _s) {
			base.Write(_s);
			Write(_s, "bombid", this.bombid);
			Write(_s, "damages", this.damages);
		}

		public override void Read(XmlNode _n) {
			base.Read(_n);
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "bombid": {
						this.bombid = ReadInt(_c);
						break;
					}
					case "damages": {
						// Each child of damages is read as a NormalAttack regardless of its
						// element name and appended, so repeated damages elements are
						// concatenated.
						GetChilds(_c).ForEach((_3) => {
							this.damages.Add(ReadObject<NormalAttack>(_3, "xml.cfg.skill.NormalAttack"));
						});
						break;
					}
				}
			}
		}
	}
}
