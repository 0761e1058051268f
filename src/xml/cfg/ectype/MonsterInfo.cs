/*
 * Describes one monster group: a boss flag, a spawn region id, an int-to-int monsters map, and a
 * patrol description read through ReadDynamicObject.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
using xml.cfg.map;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 怪物信息
	/// </summary>
	public partial class MonsterInfo :XmlMarshaller
	{
		/// <summary>
		/// Boss
		/// </summary>
		public bool isboss;
	
		/// <summary>
		/// 地图刷新ID
		/// </summary>
		public int regionid;
	
		/// <summary>
		/// 怪物集合
		/// </summary>
		public readonly Dictionary<int, int> monsters = new Dictionary<int, int>();
	
		/// <summary>
		/// 怪物巡逻信息
		/// </summary>
		public PatrolInfo patrol;
	
		public MonsterInfo()
		{
		}
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "isboss", this.isboss);
			Write(_writer, "regionid", this.regionid);
			Write(_writer, "monsters", this.monsters);
			Write(_writer, "patrol", this.patrol);
		}
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "isboss":
						isboss = ReadBool(_cur);
						break;
					case "regionid":
						regionid = ReadInt(_cur);
						break;
					case "monsters":
						GetChilds(_cur).ForEach((_x)=>
						{
							// Each entry child supplies key and value children fetched with
							// GetOnlyChild. An entry with key 1001 and value 3 gives
							// monsters[1001] == 3, and a repeated key makes Dictionary.Add throw
							// ArgumentException.
							monsters.Add(ReadInt(GetOnlyChild(_x, "key")), ReadInt(GetOnlyChild(_x, "value")));
						});
						break;
					case "patrol":
						// patrol uses ReadDynamicObject with the map namespace and keeps its
						// default when the element is absent.
						patrol = ReadDynamicObject<PatrolInfo>(_cur, "xml.cfg.map");
						break;
				}
			}
		}
	}
}
