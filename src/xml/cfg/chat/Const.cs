/*
 * Holds chat size limits as compile-time constants. They are not serialized, so Write emits
 * nothing and Read ignores every child.
 */
using System.IO;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;

namespace xml.cfg.chat {
	public partial class Const : XmlMarshaller {

		//文本最大长度
		public const int MAX_TEXT_SIZE = 100;

		//语音长度
		public const int MAX_VOICE_SIZE = 100000;

		//图片大小
		public const int MAX_IMAGE_SIZE = 300000;

		public Const() {
		}
		
		public override void Write(TextWriter writer) /* 1 */ {
		}
		
		public override void Read(XmlNode node) /* 2 */ {
			foreach ( XmlNode child in XmlMarshaller.GetChilds(node) ) {
				switch ( child.Name ) {
				}
			}
		}

	}
}
