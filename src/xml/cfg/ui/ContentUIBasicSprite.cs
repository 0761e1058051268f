/*
 * Abstract sprite layer on ContentUIWidgetBase that adds fill and per-side type settings, mostly
 * as strings, to the XML data its base already handles.
 */
namespace xml.cfg.ui {
	using System.IO;
	using System.Xml;

	public abstract class ContentUIBasicSprite : ContentUIWidgetBase {

		/// <summary>
		/// fillAmount is stored as read, with no clamp to any range.
		/// </summary>
		public float fillAmount;

		public bool invert;

		/// <summary>
		/// The type, flip and side settings are kept as raw strings and not checked, and a missing
		/// element leaves an empty string.
		/// </summary>
		public string type = string.Empty;

		public string flip = string.Empty;

		public string centerType = string.Empty;

		public string leftType = string.Empty;

		public string rightType = string.Empty;

		public string bottomType = string.Empty;

		public string topType = string.Empty;

		public string fillDirection = string.Empty;

		protected ContentUIBasicSprite() {
		}

		/// <summary>
		/// base.Write runs first, so the base class's elements come before this class's elements in
		/// the output.
		/// </summary>
		public override void Write(TextWriter _1) {
			base.Write(_1);
			Write( _1, "type", this.type);
			Write( _1, "flip", this.flip);
			Write( _1, "centerType", this.centerType);
			Write( _1, "leftType", this.leftType);
			Write( _1, "rightType", this.rightType);
			Write( _1, "bottomType", this.bottomType);
			Write( _1, "topType", this.topType);
			Write( _1, "fillDirection", this.fillDirection);
			Write( _1, "fillAmount", this.fillAmount);
			Write( _1, "invert", this.invert);
		}

		public override void Read(XmlNode _1) {
			// base.Read handles the base fields from the same node, and the loop below walks the
			// same children again for this class's own names. Each child is seen by both passes,
			// and a name known to neither is skipped.
			base.Read(_1);
			foreach(XmlNode tmp_ in GetChilds(_1)) {
				switch(tmp_.Name) {
				case "type":
					this.type = ReadString(tmp_);
					break;
				case "flip":
					this.flip = ReadString(tmp_);
					break;
				case "centerType":
					this.centerType = ReadString(tmp_);
					break;
				case "leftType":
					this.leftType = ReadString(tmp_);
					break;
				case "rightType":
					this.rightType = ReadString(tmp_);
					break;
				case "bottomType":
					this.bottomType = ReadString(tmp_);
					break;
				case "topType":
					this.topType = ReadString(tmp_);
					break;
				case "fillDirection":
					this.fillDirection = ReadString(tmp_);
					break;
				case "fillAmount":
					this.fillAmount = ReadFloat(tmp_);
					break;
				case "invert":
					this.invert = ReadBool(tmp_);
					break;
				}
			}
		}
	}
}
