/*
 * Keeps a curve as a list of keyframes plus two wrap-mode names, and reads or writes them as XML
 * elements matched by name.
 */
namespace xml.cfg.ui {

	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	public class AnimationCurve : XmlMarshaller {

		/// <summary>
		/// Each child of the keys element becomes one Keyframe, in document order, and the list is
		/// only appended to.
		/// </summary>
		public readonly List<Keyframe> keys = new List<Keyframe>();

		/// <summary>
		/// The wrap modes stay as raw strings, and nothing here checks their values.
		/// </summary>
		public string postWrapMode = string.Empty;

		public string preWrapMode = string.Empty;

		public AnimationCurve() {
		}

		public override void Write(TextWriter _1) {
			Write( _1, "keys", this.keys);
			Write( _1, "postWrapMode", this.postWrapMode);
			Write( _1, "preWrapMode", this.preWrapMode);
		}

		public override void Read(XmlNode _1) {
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "keys":
					GetChilds(tmp_).ForEach(_3 => this.keys.Add(ReadObject<Keyframe>(_3, "xml.cfg.ui.Keyframe")));
					break;
				case "postWrapMode":
					this.postWrapMode = ReadString(tmp_);
					break;
				case "preWrapMode":
					this.preWrapMode = ReadString(tmp_);
					break;
				}
			}
		}
	}
}
