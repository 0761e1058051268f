/*
 * Describes one sprite inside an atlas: a name, a rectangle, and border and padding insets, all
 * stored as ints and read from or written to XML elements matched by name. Write puts name first,
 * then the rectangle, the borders and the paddings. Read takes the elements in any order and skips
 * unknown ones.
 */
namespace xml.cfg.ui {
	using System.IO;
	using System.Xml;

	public class ContentUIAtlasSpriteData : XmlMarshaller {

		/// <summary>
		/// x, y, width and height are stored as given. Read does not check that they are positive,
		/// and a missing element leaves 0.
		/// </summary>
		public int x;

		public int y;

		public int width;

		public int height;

		/// <summary>
		/// Borders and paddings are four separate fields each, one per side, rather than a nested
		/// object, so each side is its own element.
		/// </summary>
		public int borderLeft;

		public int borderRight;

		public int borderTop;

		public int borderBottom;

		public int paddingLeft;

		public int paddingRight;

		public int paddingTop;

		public int paddingBottom;

		public string name = string.Empty;

		public ContentUIAtlasSpriteData() {
		}

		public override void Write(TextWriter _1) {
			Write( _1, "name", this.name);
			Write( _1, "x", this.x);
			Write( _1, "y", this.y);
			Write( _1, "width", this.width);
			Write( _1, "height", this.height);
			Write( _1, "borderLeft", this.borderLeft);
			Write( _1, "borderRight", this.borderRight);
			Write( _1, "borderTop", this.borderTop);
			Write( _1, "borderBottom", this.borderBottom);
			Write( _1, "paddingLeft", this.paddingLeft);
			Write( _1, "paddingRight", this.paddingRight);
			Write( _1, "paddingTop", this.paddingTop);
			Write( _1, "paddingBottom", this.paddingBottom);
		}

		public override void Read(XmlNode _1) {
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "name":
					this.name = ReadString(tmp_);
					break;
				case "x":
					this.x = ReadInt(tmp_);
					break;
				case "y":
					this.y = ReadInt(tmp_);
					break;
				case "width":
					this.width = ReadInt(tmp_);
					break;
				case "height":
					this.height = ReadInt(tmp_);
					break;
				case "borderLeft":
					this.borderLeft = ReadInt(tmp_);
					break;
				case "borderRight":
					this.borderRight = ReadInt(tmp_);
					break;
				case "borderTop":
					this.borderTop = ReadInt(tmp_);
					break;
				case "borderBottom":
					this.borderBottom = ReadInt(tmp_);
					break;
				case "paddingLeft":
					this.paddingLeft = ReadInt(tmp_);
					break;
				case "paddingRight":
					this.paddingRight = ReadInt(tmp_);
					break;
				case "paddingTop":
					this.paddingTop = ReadInt(tmp_);
					break;
				case "paddingBottom":
					this.paddingBottom = ReadInt(tmp_);
					break;
				}
			}
		}
	}
}
