/*
 * MainEquip subtype with no fields of its own: Write and Read forward to MainEquip. The loop after
 * base.Read has an empty switch, so it changes nothing on the object.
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
	public class Shoe : MainEquip
	{
		private static Dictionary<string, int> __esTable;public Shoe()
		{
		}
		public override void Write(TextWriter _)
		{
			base.Write(_);
		}

		public override void Read(XmlNode _)
		{
			base.Read(_);

			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
				}
			} // foreach
		} // Read
	} // class Shoe
} // namespace xml.cfg.equip
