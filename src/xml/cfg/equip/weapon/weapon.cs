/*
 * Holds one weapon row with an id, a name, and left and right resource strings. It is a separate
 * class from equip.Weapon, in its own namespace, and derives directly from XmlMarshaller. Write
 * emits the four fields in declaration order, and Read fills them by tag name.
 */
using System.Collections.Generic;
using System.IO;
using cfg = xml.cfg;
using cmd_cond = xml.cfg.cmd.condition;
using cmd_act = xml.cfg.cmd.action;
using cmd_spe = xml.cfg.cmd.special;
using System.Xml;
using p = Proto;

namespace xml.cfg.equip.weapon
{
	/// <summary>
	/// [XmlMarshaller]weapon
	/// </summary>
	public class weapon : XmlMarshaller
	{
		/// <summary>
		/// [Common]唯一的武器ID
		/// </summary>
		public int id = 0;
		/// <summary>
		/// [Common]武器的名字
		/// </summary>
		public string weaponname = string.Empty;
		/// <summary>
		/// [Common]左手武器的资源类型
		/// </summary>
		public string lpath = string.Empty;
		/// <summary>
		/// [Common]右手武器的资源类型
		/// </summary>
		public string rpath = string.Empty;

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"id", id);
			XmlMarshaller.Write(_,"weaponname", weaponname);
			XmlMarshaller.Write(_,"lpath", lpath);
			XmlMarshaller.Write(_,"rpath", rpath);
		} // Write

		/// <summary>
		/// Unknown tags are ignored and repeated ones keep the last value. An lpath or rpath left
		/// out of the input remains an empty string, and a missing id stays 0.
		/// </summary>
		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "id":
						this.id = XmlMarshaller.ReadInt(node);
						break;
					case "weaponname":
						this.weaponname = XmlMarshaller.ReadString(node);
						break;
					case "lpath":
						this.lpath = XmlMarshaller.ReadString(node);
						break;
					case "rpath":
						this.rpath = XmlMarshaller.ReadString(node);
						break;
				}
			} // foreach
		} // Read
	} // class weapon
} // namespace xml.cfg.equip.weapon
