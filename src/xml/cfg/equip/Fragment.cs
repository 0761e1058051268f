/*
 * Holds one equipment-fragment record and converts it to and from XML. Write emits one element per
 * field in a fixed order and throws if quality is not found in EItemColor. Read walks the child
 * elements of the given node and assigns each field whose tag it recognizes, so element order in
 * the input does not matter. Read validates no enum, so a bad quality read from XML only fails on
 * the next Write.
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
	/// [IdNameExcel]装备碎片
	/// </summary>
	public class Fragment : XmlMarshaller
	{
		/// <summary>
		/// [Common]唯一能够区分装备碎片的ID
		/// </summary>
		public int id = 0;
		/// <summary>
		/// [Common]装备碎片的名称
		/// </summary>
		public string name = string.Empty;
		/// <summary>
		/// [IdExcel]装备碎片的图标
		/// </summary>
		public string icon = string.Empty;
		/// <summary>
		/// [Common]橙、紫、蓝、绿、白、武器必须白带边框效果
		/// </summary>
		public string quality = "NULL";
		/// <summary>
		/// [Common]装备碎片的等级
		/// </summary>
		public int level = 0;
		/// <summary>
		/// [Common]物品最终被合成的出售价格
		/// </summary>
		public int prize = 0;
		/// <summary>
		/// [Common]表示职业限定的条件集结
		/// </summary>
		public cmd_cond.ProfessionLimit professionlimit = null;
		/// <summary>
		/// [Common]绑定方式，获得，使用，拥有
		/// </summary>
		public cmd_act.BindType bindtype = null;
		/// <summary>
		/// [IdExcel]物品的说明
		/// </summary>
		public string introduction = string.Empty;
		/// <summary>
		/// [Common]该物品的最大上限叠加数量
		/// </summary>
		public int maxpile = 0;
		/// <summary>
		/// [Common]该物品是否具备出售功能
		/// </summary>
		public bool cansell = false;
		/// <summary>
		/// [IdExcel]合成成为的装备ID
		/// </summary>
		public int equipID = 0;
		/// <summary>
		/// [Common]合成此装备需要出碎片的数量
		/// </summary>
		public int number = 0;

		private static Dictionary<string, int> __esTable;
		/// <summary>
		/// Fields are written in this order rather than declaration order, with level before
		/// quality. The quality check runs after its element has been emitted, so an invalid value
		/// throws with id through quality already on the writer, and prize onward are never
		/// written.
		/// </summary>
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"id", id);
			XmlMarshaller.Write(_,"name", name);
			XmlMarshaller.Write(_,"icon", icon);
			XmlMarshaller.Write(_,"level", level);
			XmlMarshaller.Write(_,"quality", quality);
			if (!xml.cfg.Enums.EItemColor.Contains(this.quality))
				throw new System.Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			XmlMarshaller.Write(_,"prize", prize);
			XmlMarshaller.Write(_,"professionlimit", professionlimit);
			XmlMarshaller.Write(_,"bindtype", bindtype);
			XmlMarshaller.Write(_,"introduction", introduction);
			XmlMarshaller.Write(_,"maxpile", maxpile);
			XmlMarshaller.Write(_,"cansell", cansell);
			XmlMarshaller.Write(_,"equipID", equipID);
			XmlMarshaller.Write(_,"number", number);
		} // Write

		/// <summary>
		/// Tags with no matching case are skipped. A missing tag leaves its field at its
		/// initializer, so quality stays "NULL" and professionlimit stays null. A repeated tag
		/// overwrites, so the last occurrence wins.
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
					case "name":
						this.name = XmlMarshaller.ReadString(node);
						break;
					case "icon":
						this.icon = XmlMarshaller.ReadString(node);
						break;
					case "level":
						this.level = XmlMarshaller.ReadInt(node);
						break;
					case "quality":
						this.quality = XmlMarshaller.ReadString(node);
						break;
					case "prize":
						this.prize = XmlMarshaller.ReadInt(node);
						break;
					case "professionlimit":
						// Through the cmd_cond alias, the string argument is the fully qualified
						// name of the same ProfessionLimit type given as the generic argument.
						this.professionlimit = XmlMarshaller.ReadObject<cmd_cond.ProfessionLimit>(node,"xml.cfg.cmd.condition.ProfessionLimit");
						break;
					case "bindtype":
						this.bindtype = XmlMarshaller.ReadObject<cmd_act.BindType>(node,"xml.cfg.cmd.action.BindType");
						break;
					case "introduction":
						this.introduction = XmlMarshaller.ReadString(node);
						break;
					case "maxpile":
						this.maxpile = XmlMarshaller.ReadInt(node);
						break;
					case "cansell":
						this.cansell = XmlMarshaller.ReadBool(node);
						break;
					case "equipID":
						this.equipID = XmlMarshaller.ReadInt(node);
						break;
					case "number":
						this.number = XmlMarshaller.ReadInt(node);
						break;
				}
			} // foreach
		} // Read
	} // class Fragment
	

	
} // namespace xml.cfg.equip
