/*
 * Holds a flat list of strings read from the children of a words element and written back under
 * words.
 */
namespace xml.cfg.role
{
	using System.IO;
	using System.Xml;
	using System.Collections.Generic;

	using xml;

	public class SenseWord : XmlMarshaller
	{
		public SenseWord() : base() {
		}
		// TYPE_NAME=string
		public readonly List<string> words = new List<string>();

		public override void Write(TextWriter _s) {
			Write(_s, "words", this.words);
		}

		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
					case "words": {
						// The list is append-only: each child is read with ReadString and added in
						// document order, duplicates included.
						GetChilds(_c).ForEach((_3) => {
							this.words.Add(ReadString(_3));
						});
						break;
					}
				}
			}
		}
	}
}
