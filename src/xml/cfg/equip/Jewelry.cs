/*
 * Holds one gem record and converts it to and from XML. Write validates two string fields against
 * enum tables, quality against EItemColor and propertytype against AttrId, and throws if either is
 * missing from its table. Read stores both strings as found with no check, so an invalid value is
 * only caught when the object is written.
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
	/// [IdNameExcel]宝石
	/// </summary>
	public class Jewelry : XmlMarshaller
	{
		/// <summary>
		/// [Common]宝石ID
		/// </summary>
		public int jewelryid = 0;
		/// <summary>
		/// [Common]宝石名字
		/// </summary>
		public string jewelryname = string.Empty;
		/// <summary>
		/// [IdExcel]宝石图标
		/// </summary>
		public string icon = string.Empty;
		/// <summary>
		/// [Common]宝石介绍
		/// </summary>
		public string introduce = string.Empty;
		/// <summary>
		/// [Common]橙、紫、蓝、绿、白颜色
		/// </summary>
		public string quality = "NULL";
		/// <summary>
		/// [IdExcel]宝石的属性不同，镶嵌后装备给予的属性也不同，这个为该宝石类型
		/// </summary>
		public string propertytype = "NULL";
		/// <summary>
		/// [Common]宝石自身属性的加权值
		/// </summary>
		public float basicvalue = 0f;
		/// <summary>
		/// [Common]宝石随等级成熟度导致的属性倍率
		/// </summary>
		public float maturerate = 0f;
		/// <summary>
		/// [Common]宝石随等级成熟度导致的获取经验
		/// </summary>
		public int quatilyexp = 0;

		private static Dictionary<string, int> __esTable;
		/// <summary>
		/// Each check follows the write of its own element. A bad propertytype therefore throws
		/// after jewelryid through propertytype have reached the writer, and basicvalue onward are
		/// never written.
		/// </summary>
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"jewelryid", jewelryid);
			XmlMarshaller.Write(_,"jewelryname", jewelryname);
			XmlMarshaller.Write(_,"icon", icon);
			XmlMarshaller.Write(_,"introduce", introduce);
			XmlMarshaller.Write(_,"quality", quality);
			// quality is checked before propertytype is even written, so when both are invalid the
			// exception names quality.
			if (!xml.cfg.Enums.EItemColor.Contains(this.quality))
				throw new System.Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			XmlMarshaller.Write(_,"propertytype", propertytype);
			if (!xml.cfg.Enums.AttrId.Contains(this.propertytype))
				throw new System.Exception("AttrId.propertytype=" + propertytype + " isn't valid enum value");
			XmlMarshaller.Write(_,"basicvalue", basicvalue);
			XmlMarshaller.Write(_,"maturerate", maturerate);
			XmlMarshaller.Write(_,"quatilyexp", quatilyexp);
		} // Write

		/// <summary>
		/// Tags are matched by exact name. A misspelt element is ignored and its field keeps its
		/// default, for example propertytype staying "NULL".
		/// </summary>
		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
					case "jewelryid":
						this.jewelryid = XmlMarshaller.ReadInt(node);
						break;
					case "jewelryname":
						this.jewelryname = XmlMarshaller.ReadString(node);
						break;
					case "icon":
						this.icon = XmlMarshaller.ReadString(node);
						break;
					case "introduce":
						this.introduce = XmlMarshaller.ReadString(node);
						break;
					case "quality":
						this.quality = XmlMarshaller.ReadString(node);
						break;
					case "propertytype":
						this.propertytype = XmlMarshaller.ReadString(node);
						break;
					case "basicvalue":
						this.basicvalue = XmlMarshaller.ReadFloat(node);
						break;
					case "maturerate":
						this.maturerate = XmlMarshaller.ReadFloat(node);
						break;
					case "quatilyexp":
						this.quatilyexp = XmlMarshaller.ReadInt(node);
						break;
				}
			} // foreach
		} // Read
	} // class Jewelry
	

	
} // namespace xml.cfg.equip
