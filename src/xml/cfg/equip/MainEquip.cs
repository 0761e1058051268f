/*
 * Sits between Equip and concrete gear such as Hat, Shoe and Weapon. It adds a profession limit,
 * next and extra equipment ids, an upgrade cost, a carrying count and a list of properties. Write
 * and Read call the base first and then handle only this class's own tags. Read walks the same
 * child elements the base already walked, picking out the tags it knows.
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
	/// [InheritExcel:equip.Equip]
	/// </summary>
	public abstract class MainEquip : Equip
	{
		/// <summary>
		/// [Common]表示职业限定的条件集结
		/// </summary>
		public cmd_cond.ProfessionLimit professionlimit = null;
		/// <summary>
		/// [Common]有下一级装备时的装备ID
		/// </summary>
		public int nextid = 0;
		/// <summary>
		/// [Common]附加装备ID
		/// </summary>
		public int extraequipid = 0;
		/// <summary>
		/// [Common]强化装备所需金币
		/// </summary>
		public cmd_cond.XuNiBi upgradecurrencycost = null;
		/// <summary>
		/// [Common]上限随等级变化
		/// </summary>
		public int carryingitemnum = 0;
		/// <summary>
		/// [Common]装备属性
		/// </summary>
		public readonly List<EquipPropertyData> property = new List<EquipPropertyData>();

		private static Dictionary<string, int> __esTable;

		/// <summary>
		/// The constructor is protected, so only subclasses create instances.
		/// </summary>
		protected MainEquip()
		{
		}

		public override void Write(TextWriter _)
		{
			base.Write(_);
			XmlMarshaller.Write(_,"professionlimit", professionlimit);
			XmlMarshaller.Write(_,"nextid", nextid);
			XmlMarshaller.Write(_,"extraequipid", extraequipid);
			XmlMarshaller.Write(_,"upgradecurrencycost", upgradecurrencycost);
			XmlMarshaller.Write(_,"carryingitemnum", carryingitemnum);
			XmlMarshaller.Write<EquipPropertyData>(_,"property", property);
		} // Write

		/// <summary>
		/// base.Read runs first over the whole node. A tag matched both there and in this switch
		/// would therefore be assigned twice, and this class's value would be kept.
		/// </summary>
		public override void Read(XmlNode _)
		{
			base.Read(_);

			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "professionlimit":
						this.professionlimit = XmlMarshaller.ReadObject<cmd_cond.ProfessionLimit>(node,"xml.cfg.cmd.condition.ProfessionLimit");
						break;
					case "nextid":
						this.nextid = XmlMarshaller.ReadInt(node);
						break;
					case "extraequipid":
						this.extraequipid = XmlMarshaller.ReadInt(node);
						break;
					case "upgradecurrencycost":
						this.upgradecurrencycost = XmlMarshaller.ReadObject<cmd_cond.XuNiBi>(node,"xml.cfg.cmd.condition.XuNiBi");
						break;
					case "carryingitemnum":
						this.carryingitemnum = XmlMarshaller.ReadInt(node);
						break;
					// Each child of property becomes one EquipPropertyData appended to the
					// readonly list, which Read never clears.
					case "property":
						XmlMarshaller.GetChilds(node)
							.ForEach(_2 => {
								this.property.Add(XmlMarshaller.ReadObject<EquipPropertyData>(_2,"xml.cfg.equip.EquipPropertyData"));
						});
						break;
				}
			} // foreach
		} // Read
	} // class MainEquip
} // namespace xml.cfg.equip
