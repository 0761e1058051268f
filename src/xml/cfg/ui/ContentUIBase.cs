/*
 * Abstract base that holds a path string, a list of ints and a Transform, and reads or writes them
 * as XML elements matched by name for its subclasses.
 */
namespace xml.cfg.ui {

	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	public abstract class ContentUIBase : XmlMarshaller {

		public readonly List<int> pathlist = new List<int>();

		public Transform transform;

		public string path = string.Empty;

		protected ContentUIBase() {
		}

		public override void Write(TextWriter _1) {
			Write( _1, "path", this.path);
			Write( _1, "pathlist", this.pathlist);
			Write( _1, "transform", this.transform);
		}

		public override void Read(XmlNode _1) {
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "path":
					this.path = ReadString(tmp_);
					break;
				case "pathlist":
					// Each child of pathlist is parsed with ReadInt whatever its element name, and
					// the values are appended in document order.
					GetChilds(tmp_).ForEach(_3 => this.pathlist.Add(ReadInt(_3)));
					break;
				case "transform":
					this.transform = ReadObject<Transform>(tmp_, "xml.cfg.ui.Transform");
					break;
				}
			}
		}
	}
}
