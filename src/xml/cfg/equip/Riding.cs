/*
 * Holds one mount record: display data, purchase conditions, quality, and the movement and
 * placement numbers used when riding or flying. OPEN_LEVEL and RECOVERRIDE_TIME are compile-time
 * constants outside the XML. Write emits every field and validates quality against EItemColor.
 * Read fills fields by tag name, so element order never matters. Neither method compares upspeed
 * or downspeed with flyspeed.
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
	/// [Common]坐骑条目
	/// </summary>
	public class Riding : XmlMarshaller
	{
		/// <summary>
		/// [Common]开启等级
		/// </summary>
		public const int OPEN_LEVEL = 0;
		/// <summary>
		/// [Common]坐骑被召唤回来的时间
		/// </summary>
		public const int RECOVERRIDE_TIME = 2;
		/// <summary>
		/// [Common]物品ID
		/// </summary>
		public int id = 0;
		/// <summary>
		/// [Common]显示顺序
		/// </summary>
		public int displayorder = 0;
		/// <summary>
		/// [Common]显示名字
		/// </summary>
		public string name = string.Empty;
		/// <summary>
		/// [Common]图标
		/// </summary>
		public string icon = string.Empty;
		/// <summary>
		/// [Common]坐骑资源的名字
		/// </summary>
		public string modelname = string.Empty;
		/// <summary>
		/// [Common]介绍
		/// </summary>
		public string introduction = string.Empty;
		/// <summary>
		/// [Common]记载获取方式
		/// </summary>
		public string gain = string.Empty;
		/// <summary>
		/// [Common]获取方式的跳转页面
		/// </summary>
		public string gainpage = string.Empty;
		/// <summary>
		/// [Common]是否可以快速购买
		/// </summary>
		public bool quickbuy = false;
		/// <summary>
		/// [Common]高于VIP等级才能购买
		/// </summary>
		public cmd_cond.MinVipLevel viplimit = null;
		/// <summary>
		/// [Common]购买价格
		/// </summary>
		public cmd_cond.YuanBao price = null;
		/// <summary>
		/// [Common]骑乘姿势
		/// </summary>
		public int ridingmotion = 0;
		/// <summary>
		/// [Common]品质颜色
		/// </summary>
		public string quality = "NULL";
		/// <summary>
		/// [Common]速度加成
		/// </summary>
		public float speedbuff = 0f;
		/// <summary>
		/// [Common]二段起跳的最低位置
		/// </summary>
		public float initalminhigh = 0f;
		/// <summary>
		/// [Common]二段起跳的最高位置
		/// </summary>
		public float initalmaxhigh = 0f;
		/// <summary>
		/// [Common]上升速度的快慢（ps：注意一定要小于飞行速度)
		/// </summary>
		public float upspeed = 0f;
		/// <summary>
		/// [Common]下落速度的快慢（ps：注意一定要小于飞行速度）
		/// </summary>
		public float downspeed = 0f;
		/// <summary>
		/// [Common]骑行速度
		/// </summary>
		public float ridespeed = 0f;
		/// <summary>
		/// [Common]飞行的速度
		/// </summary>
		public float flyspeed = 0f;
		/// <summary>
		/// [Common]在地面骑行模式时的位置
		/// </summary>
		public float initialheightinride = 0f;
		/// <summary>
		/// [Common]在飞行时的初始位置
		/// </summary>
		public float initialheightinfly = 0f;
		/// <summary>
		/// [Common]坐骑挂载点（该点的名字必须于坐骑模型上某一点的名字一样）
		/// </summary>
		public string riggingpoint = string.Empty;
		/// <summary>
		/// [Common]坐骑的缩放比例
		/// </summary>
		public float scale = 0f;
		/// <summary>
		/// [Common]坐骑的Y轴旋转角度
		/// </summary>
		public float rotationy = 0f;
		/// <summary>
		/// [Common]坐骑的高度
		/// </summary>
		public float height = 0f;
		/// <summary>
		/// [Common]是否保持坐骑和转向一致
		/// </summary>
		public bool rotateplayer = false;

		private static Dictionary<string, int> __esTable;
		/// <summary>
		/// Output order differs from declaration order in one place: displayorder is written after
		/// icon. The const fields are not written, so changing OPEN_LEVEL or RECOVERRIDE_TIME takes
		/// a recompile rather than a data change.
		/// </summary>
		public override void Write(TextWriter _)
		{
			XmlMarshaller.Write(_,"id", id);
			XmlMarshaller.Write(_,"name", name);
			XmlMarshaller.Write(_,"icon", icon);
			XmlMarshaller.Write(_,"displayorder", displayorder);
			XmlMarshaller.Write(_,"modelname", modelname);
			XmlMarshaller.Write(_,"introduction", introduction);
			XmlMarshaller.Write(_,"gain", gain);
			XmlMarshaller.Write(_,"gainpage", gainpage);
			XmlMarshaller.Write(_,"quickbuy", quickbuy);
			// viplimit and price are condition objects. They stay null when their elements were
			// absent on Read and are passed to Write as they are.
			XmlMarshaller.Write(_,"viplimit", viplimit);
			XmlMarshaller.Write(_,"price", price);
			XmlMarshaller.Write(_,"ridingmotion", ridingmotion);
			XmlMarshaller.Write(_,"quality", quality);
			// The check follows the quality element. An invalid value throws after id through
			// quality have been written, and the movement and placement fields never reach the
			// writer.
			if (!xml.cfg.Enums.EItemColor.Contains(this.quality))
				throw new System.Exception("EItemColor.quality=" + quality + " isn't valid enum value");
			XmlMarshaller.Write(_,"speedbuff", speedbuff);
			// initalminhigh and initalmaxhigh are written independently and nothing orders them,
			// so a min above the max passes through.
			XmlMarshaller.Write(_,"initalminhigh", initalminhigh);
			XmlMarshaller.Write(_,"initalmaxhigh", initalmaxhigh);
			XmlMarshaller.Write(_,"upspeed", upspeed);
			XmlMarshaller.Write(_,"downspeed", downspeed);
			XmlMarshaller.Write(_,"ridespeed", ridespeed);
			XmlMarshaller.Write(_,"flyspeed", flyspeed);
			XmlMarshaller.Write(_,"initialheightinride", initialheightinride);
			XmlMarshaller.Write(_,"initialheightinfly", initialheightinfly);
			// riggingpoint is copied as a plain string; nothing here checks it against the model.
			XmlMarshaller.Write(_,"riggingpoint", riggingpoint);
			XmlMarshaller.Write(_,"scale", scale);
			XmlMarshaller.Write(_,"rotationy", rotationy);
			XmlMarshaller.Write(_,"height", height);
			XmlMarshaller.Write(_,"rotateplayer", rotateplayer);
		} // Write

		/// <summary>
		/// Unknown tags are ignored and a repeated tag keeps its last value. A field with no
		/// element keeps its initializer, so quality stays "NULL", and Write then checks that value
		/// against EItemColor.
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
					case "displayorder":
						this.displayorder = XmlMarshaller.ReadInt(node);
						break;
					case "modelname":
						this.modelname = XmlMarshaller.ReadString(node);
						break;
					case "introduction":
						this.introduction = XmlMarshaller.ReadString(node);
						break;
					case "gain":
						this.gain = XmlMarshaller.ReadString(node);
						break;
					case "gainpage":
						this.gainpage = XmlMarshaller.ReadString(node);
						break;
					case "quickbuy":
						this.quickbuy = XmlMarshaller.ReadBool(node);
						break;
					case "viplimit":
						// Through the cmd_cond alias, the second argument is the fully qualified
						// name of the same type given as the generic argument.
						this.viplimit = XmlMarshaller.ReadObject<cmd_cond.MinVipLevel>(node,"xml.cfg.cmd.condition.MinVipLevel");
						break;
					case "price":
						this.price = XmlMarshaller.ReadObject<cmd_cond.YuanBao>(node,"xml.cfg.cmd.condition.YuanBao");
						break;
					case "ridingmotion":
						this.ridingmotion = XmlMarshaller.ReadInt(node);
						break;
					case "quality":
						this.quality = XmlMarshaller.ReadString(node);
						break;
					case "speedbuff":
						this.speedbuff = XmlMarshaller.ReadFloat(node);
						break;
					case "initalminhigh":
						// All movement and placement numbers are parsed as floats with no range or
						// sign check, so negative heights or speeds are stored unchanged.
						this.initalminhigh = XmlMarshaller.ReadFloat(node);
						break;
					case "initalmaxhigh":
						this.initalmaxhigh = XmlMarshaller.ReadFloat(node);
						break;
					case "upspeed":
						this.upspeed = XmlMarshaller.ReadFloat(node);
						break;
					case "downspeed":
						this.downspeed = XmlMarshaller.ReadFloat(node);
						break;
					case "ridespeed":
						this.ridespeed = XmlMarshaller.ReadFloat(node);
						break;
					case "flyspeed":
						this.flyspeed = XmlMarshaller.ReadFloat(node);
						break;
					case "initialheightinride":
						this.initialheightinride = XmlMarshaller.ReadFloat(node);
						break;
					case "initialheightinfly":
						this.initialheightinfly = XmlMarshaller.ReadFloat(node);
						break;
					case "riggingpoint":
						this.riggingpoint = XmlMarshaller.ReadString(node);
						break;
					case "scale":
						// scale stays 0 when its element is missing; Read does not substitute any
						// other value.
						this.scale = XmlMarshaller.ReadFloat(node);
						break;
					case "rotationy":
						this.rotationy = XmlMarshaller.ReadFloat(node);
						break;
					case "height":
						this.height = XmlMarshaller.ReadFloat(node);
						break;
					case "rotateplayer":
						// rotateplayer stays false when its element is absent, as does quickbuy.
						this.rotateplayer = XmlMarshaller.ReadBool(node);
						break;
				}
			} // foreach
		} // Read
	} // class Riding
	

	
} // namespace xml.cfg.equip
