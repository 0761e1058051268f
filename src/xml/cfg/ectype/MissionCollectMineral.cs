/*
 * One collection target: a mineral id, an environment checked against Enums.EctypeEnviroment on
 * write, and a count.
 */
using System;
using System.Linq;
using System.Xml;
using System.IO;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 采集资源
	/// </summary>
	public partial class MissionCollectMineral :XmlMarshaller
	{
		/// <summary>
		/// 资源id
		/// </summary>
		public int mineralid;
	
		/// <summary>
		/// 环境
		/// </summary>
		public string enviroment = "NULL";
	
		/// <summary>
		/// 个数
		/// </summary>
		public int count;
	
		public MissionCollectMineral()
		{
		}
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "mineralid", this.mineralid);
			Write(_writer, "enviroment", this.enviroment);
			// The environment is validated only when writing, after it has been output. Read
			// accepts any string, and an absent element leaves "NULL", which passes only if
			// EctypeEnviroment contains it.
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
					case "mineralid":
						mineralid = ReadInt(_cur);
						break;
					case "enviroment":
						enviroment = ReadString(_cur);
						break;
					// count stays 0 when its element is missing; no lower bound is enforced.
					case "count":
						count = ReadInt(_cur);
						break;
				}
			}
		}
	}
}
