/*
 * Holds two task-failure flags and reads or writes them as XML elements matched by name; a missing
 * element leaves its flag false.
 */
namespace xml.cfg.task {
	using System.IO;
	using System.Xml;

	public class TaskFailed : XmlMarshaller {

		public bool roledead;

		public bool playeroffline;

		public TaskFailed() {
		}

		public override void Write(TextWriter _1) {
			Write( _1, "roledead", this.roledead);
			Write( _1, "playeroffline", this.playeroffline);
		}

		public override void Read(XmlNode _1) {
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "roledead":
					this.roledead = ReadBool(tmp_);
					break;
				case "playeroffline":
					this.playeroffline = ReadBool(tmp_);
					break;
				}
			}
		}
	}
}
