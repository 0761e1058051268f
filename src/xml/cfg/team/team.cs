/*
 * Holds team size and search limits and reads or writes them as XML, matching child elements by
 * name and ignoring any others.
 */
namespace xml.cfg.team {
	using System.IO;
	using System.Xml;

	public class team : XmlMarshaller {

		/// <summary>
		/// The two constants are compile-time values that Write and Read skip, so XML cannot change
		/// them.
		/// </summary>
		public const int ReFollowTime = 1;

		public const int FollowDistance = 2;

		/// <summary>
		/// Each field defaults to 0 when its element is missing. Read does no range checks, so a
		/// zero or negative count is kept as given.
		/// </summary>
		public int requirelevel;

		public int teammembermaxcount;

		public int findnearbyteammaxcount;

		public int findnearbyplayermaxcount;

		public int findradius;

		public team() {
		}

		public override void Write(TextWriter _1) {
			Write( _1, "requirelevel", this.requirelevel);
			Write( _1, "teammembermaxcount", this.teammembermaxcount);
			Write( _1, "findnearbyteammaxcount", this.findnearbyteammaxcount);
			Write( _1, "findnearbyplayermaxcount", this.findnearbyplayermaxcount);
			Write( _1, "findradius", this.findradius);
		}

		public override void Read(XmlNode _1) {
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "requirelevel":
					this.requirelevel = ReadInt(tmp_);
					break;
				case "teammembermaxcount":
					this.teammembermaxcount = ReadInt(tmp_);
					break;
				case "findnearbyteammaxcount":
					this.findnearbyteammaxcount = ReadInt(tmp_);
					break;
				case "findnearbyplayermaxcount":
					this.findnearbyplayermaxcount = ReadInt(tmp_);
					break;
				case "findradius":
					this.findradius = ReadInt(tmp_);
					break;
				}
			}
		}
	}
}
