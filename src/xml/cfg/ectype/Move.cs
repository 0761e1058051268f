/*
 * Action moving toward a target id along a path id with a Vector3 rotation. It serialises the
 * Action base fields first and then these three.
 */
using System;
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using xml.cfg.map;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 移动
	/// </summary>
	public partial class Move :Action
	{
		/// <summary>
		/// 目标
		/// </summary>
		public int targetid;
	
		/// <summary>
		/// pathid
		/// </summary>
		public int pathid;
	
		/// <summary>
		/// rotation
		/// </summary>
		public Vector3 rotation;
	
		public Move()
		{
		}
		public override void Write(TextWriter _writer)
		{
			base.Write(_writer);
			Write(_writer, "targetid", this.targetid);
			Write(_writer, "pathid", this.pathid);
			Write(_writer, "rotation", this.rotation);
		}
		public override void Read(XmlNode _node)
		{
			base.Read(_node);
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "targetid":
						targetid = ReadInt(_cur);
						break;
					case "pathid":
						pathid = ReadInt(_cur);
						break;
					case "rotation":
						// rotation is read as a Vector3 from the map namespace and keeps its
						// default when the element is missing, while targetid and pathid default
						// to 0.
						rotation = ReadObject<Vector3>(_cur, "xml.cfg.map.Vector3");
						break;
				}
			}
		}
	}
}
