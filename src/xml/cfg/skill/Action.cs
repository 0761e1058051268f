/*
 * Serves as the abstract base for skill actions and holds the shared timeline float; Attack calls
 * base.Write and base.Read before handling its own fields.
 */
namespace xml.cfg.skill
{
	using System;
	using System.IO;
	using System.Xml;

	using xml;

	public abstract class Action : XmlMarshaller
	{
		protected Action() : base() {
		}
		// TYPE_NAME=float
		public float timeline;

		public override void Write(TextWriter _s) {
			Write(_s, "timeline", this.timeline);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "timeline": {
						this.timeline = ReadFloat(_c);
						break;
					}
				}
			}
		}
	}
}
