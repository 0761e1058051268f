/*
 * Describes one map layout node: identity, graphics id, drag settings, an area, a type checked
 * against Enums.LayoutType, entry and exit passages, a script list of actions, and spawn position
 * and facing. Read dispatches on child element names, so order in the source is free. Write emits
 * a fixed order and rejects a type outside LayoutType. The area and each script entry are read
 * through ReadDynamicObject with a namespace instead of a full type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using xml.cfg.cmd.action;
using xml.cfg.map;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 地图布局
	/// </summary>
	public partial class Layout :XmlMarshaller
	{
		/// <summary>
		/// 节点id
		/// </summary>
		public int id;
	
		/// <summary>
		/// 节点名称
		/// </summary>
		public string name = string.Empty;
	
		/// <summary>
		/// 复活点位置
		/// </summary>
		public Vector2 reviveposition;
	
		/// <summary>
		/// 地形ID
		/// </summary>
		public int gfxid;
	
		/// <summary>
		/// 是否可拖动
		/// </summary>
		public bool candrag;
	
		/// <summary>
		/// 拖动次数:当拖动次数为0时，将固定生成后端配置的地图块，例如关卡为0，十字路口为1，丁字路口为2，主城单元块或者不能拖动的块regiondragcount为0
		/// </summary>
		public int dragcount;
	
		/// <summary>
		/// 区域
		/// </summary>
		public Area area;
	
		/// <summary>
		/// 类型
		/// </summary>
		public string type = "NULL";
	
		/// <summary>
		/// 入口
		/// </summary>
		public readonly List<Passage> enters = new List<Passage>();
	
		/// <summary>
		/// 出口
		/// </summary>
		public readonly List<Passage> exits = new List<Passage>();
	
		/// <summary>
		/// script
		/// </summary>
		public readonly List<Action> scripts = new List<Action>();
	
		/// <summary>
		/// 出生位置
		/// </summary>
		public Vector2 startposition;
	
		/// <summary>
		/// 出生朝向
		/// </summary>
		public float startrotation;
	
		public Layout()
		{
		}
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "id", this.id);
			Write(_writer, "name", this.name);
			Write(_writer, "reviveposition", this.reviveposition);
			Write(_writer, "gfxid", this.gfxid);
			Write(_writer, "candrag", this.candrag);
			Write(_writer, "dragcount", this.dragcount);
			Write(_writer, "area", this.area);
			Write(_writer, "type", this.type);
			// type is checked after it has been written, so an unknown value throws with the
			// earlier fields already in the writer. A layout with no type element keeps "NULL" and
			// passes only if LayoutType lists it.
			if(!Enums.LayoutType.Contains(type)){
				throw new Exception("LayoutType.type=" + type + " isn't valid enum value");
			}
			Write(_writer, "enters", this.enters);
			Write(_writer, "exits", this.exits);
			Write(_writer, "scripts", this.scripts);
			Write(_writer, "startposition", this.startposition);
			Write(_writer, "startrotation", this.startrotation);
		}
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "id":
						id = ReadInt(_cur);
						break;
					case "name":
						name = ReadString(_cur);
						break;
					case "reviveposition":
						reviveposition = ReadObject<Vector2>(_cur, "xml.cfg.map.Vector2");
						break;
					case "gfxid":
						gfxid = ReadInt(_cur);
						break;
					case "candrag":
						candrag = ReadBool(_cur);
						break;
					case "dragcount":
						dragcount = ReadInt(_cur);
						break;
					case "area":
						// area is read through ReadDynamicObject given the ectype namespace, so
						// the Area field holds whatever object that call builds from the node.
						area = ReadDynamicObject<Area>(_cur, "xml.cfg.ectype");
						break;
					case "type":
						type = ReadString(_cur);
						break;
					case "enters":
						// enters and exits share the Passage type but are filled independently,
						// and each appends without clearing.
						GetChilds(_cur).ForEach((_x)=>
						{
							enters.Add(ReadObject<Passage>(_x, "xml.cfg.ectype.Passage"));
						});
						break;
					case "exits":
						GetChilds(_cur).ForEach((_x)=>
						{
							exits.Add(ReadObject<Passage>(_x, "xml.cfg.ectype.Passage"));
						});
						break;
					case "scripts":
						GetChilds(_cur).ForEach((_x)=>
						{
							// Scripts hold Action objects built by ReadDynamicObject with the
							// ectype namespace. Action subclasses in this namespace, such as Move
							// or LayoutFinished, run their own Read, which calls the Action base
							// first.
							scripts.Add(ReadDynamicObject<Action>(_x, "xml.cfg.ectype"));
						});
						break;
					case "startposition":
						startposition = ReadObject<Vector2>(_cur, "xml.cfg.map.Vector2");
						break;
					case "startrotation":
						// startrotation is a plain float with no range enforced on read; it stays
						// 0 when absent.
						startrotation = ReadFloat(_cur);
						break;
				}
			}
		}
	}
}
