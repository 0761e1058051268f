/*
 * Holds four float channels and reads or writes them as XML elements matched by name.
 */
namespace xml.cfg.ui {
	using System.IO;
	using System.Xml;

	public class Color : XmlMarshaller {

		public float a;

		public float b;

		public float g;

		public float r;

		public Color() {
		}

		/// <summary>
		/// The output order is a, b, g, r, as declared. Read accepts the channels in any order, and
		/// a missing channel stays 0.
		/// </summary>
		public override void Write(TextWriter _1) {
			Write( _1, "a", this.a);
			Write( _1, "b", this.b);
			Write( _1, "g", this.g);
			Write( _1, "r", this.r);
		}

		public override void Read(XmlNode _1) {
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "a":
					this.a = ReadFloat(tmp_);
					break;
				case "b":
					this.b = ReadFloat(tmp_);
					break;
				case "g":
					this.g = ReadFloat(tmp_);
					break;
				case "r":
					this.r = ReadFloat(tmp_);
					break;
				}
			}
		}
	}
}
