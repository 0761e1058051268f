/*
 * Extends Action with an attack id, a hitzoneid and a beattackeffectid; serialization hands the
 * inherited timeline to Action before handling these three.
 */
namespace xml.cfg.skill
{
	using System;
	using System.IO;
	using System.Xml;

	using xml;

	public class Attack : Action
	{
		public Attack() : base() {
		}
		// TYPE_NAME=int
		public int id;
		// TYPE_NAME=int
		public int hitzoneid;
		// TYPE_NAME=int
		public int beattackeffectid;

		public override void Write(TextWriter _s) {
			// Calling the base first puts timeline ahead of id in the output.
			base.Write(_s);
			Write(_s, "id", this.id);
			Write(_s, "hitzoneid", this.hitzoneid);
			Write(_s, "beattackeffectid", this.beattackeffectid);
		}

		public override void Read(XmlNode _n) {
			// Action.Read and this loop each scan all children of _n: the base picks out timeline
			// and this pass picks id, hitzoneid and beattackeffectid, so a node holding all four
			// fills every field.
			base.Read(_n);
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "id": {
						this.id = ReadInt(_c);
						break;
					}
					case "hitzoneid": {
						this.hitzoneid = ReadInt(_c);
						break;
					}
					case "beattackeffectid": {
						this.beattackeffectid = ReadInt(_c);
						break;
					}
				}
			}
		}
	}
}
