/*
 * Pairs one EquipPropertyData with the count needed for it to apply, and reads and writes both by
 * element name. propertydata stays null and amountlimit stays zero when their elements are
 * missing.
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
	/// [XmlMarshaller]成套装备的提示数据
	/// </summary>
	public class SuitsData : XmlMarshaller
	{
		/// <summary>
		/// [Common]属性加成数据
		/// </summary>
		public EquipPropertyData propertydata = null;
		/// <summary>
		/// [Common]生效所需的数量
		/// </summary>
		public int amountlimit = 0;

		private static Dictionary<string, int> __esTable;
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"propertydata", propertydata);
			XmlMarshaller.Write(_,"amountlimit", amountlimit);
		} // Write

		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "propertydata":
						// This is a single object, unlike MainEquip's property list, so a repeated
						// propertydata tag replaces the earlier object.
						this.propertydata = XmlMarshaller.ReadObject<EquipPropertyData>(node,"xml.cfg.equip.EquipPropertyData");
						break;
					case "amountlimit":
						this.amountlimit = XmlMarshaller.ReadInt(node);
						break;
				}
			} // foreach
		} // Read
	} // class SuitsData
} // namespace xml.cfg.equip
