/*
 * Extends MainEquip with two strings, left and right. Write emits the base fields first and then
 * these two. Read lets the base chain parse the whole node, then walks the same children again for
 * left and right only.
 */
using System.Collections.Generic;
using System.IO;
using cfg = xml.cfg;
using cmd_cond = xml.cfg.cmd.condition;
using cmd_act = xml.cfg.cmd.action;
using cmd_spe = xml.cfg.cmd.special;
using System.Xml;
using p = Proto;

namespace xml.cfg.equip
{
	/// <summary>
	/// [InheritExcel:equip.MainEquip]
	/// </summary>
	public class Weapon : MainEquip
	{
		private static Dictionary<string, int> __esTable;
		public string left = string.Empty;
		public string right = string.Empty;

		public Weapon()
		{
		}
		public override void Write(TextWriter _)
		{
			base.Write(_);
			XmlMarshaller.Write(_,"left", left);
			XmlMarshaller.Write(_,"right", right);
		}

		/// <summary>
		/// left and right stay empty strings when their elements are missing, and a repeated tag
		/// keeps the last value.
		/// </summary>
		public override void Read(XmlNode _)
		{
			base.Read(_);

			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "left":
						this.left = XmlMarshaller.ReadString(node);
						break;
					case "right":
						this.right = XmlMarshaller.ReadString(node);
						break;
				}
			} // foreach
		} // Read
	} // class Weapon
} // namespace xml.cfg.equip
