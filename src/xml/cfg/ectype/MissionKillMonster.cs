/*
 * One kill target made of monster id, environment and count; KillMonster holds a list of these. It
 * follows the same environment rule as MissionCollectMineral.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 杀死怪物
	/// </summary>
	public partial class MissionKillMonster :XmlMarshaller
	{
		/// <summary>
		/// 怪物id
		/// </summary>
		public int monsterid;
	
		/// <summary>
		/// 环境
		/// </summary>
		public string enviroment = "NULL";
	
		/// <summary>
		/// 个数
		/// </summary>
		public int count;
	
		public MissionKillMonster()
		{
		}
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "monsterid", this.monsterid);
			Write(_writer, "enviroment", this.enviroment);
			// Validation follows the write of enviroment, so an invalid value throws with
			// monsterid and enviroment already emitted and count not yet written.
			if(!Enums.EctypeEnviroment.Contains(enviroment)){
				throw new Exception("EctypeEnviroment.enviroment=" + enviroment + " isn't valid enum value");
			}
			Write(_writer, "count", this.count);
		}
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "monsterid":
						monsterid = ReadInt(_cur);
						break;
					case "enviroment":
						enviroment = ReadString(_cur);
						break;
					case "count":
						count = ReadInt(_cur);
						break;
				}
			}
		}
	}
}
