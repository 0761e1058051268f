/*
 * Pairs a map id with a list of AttackCityMonsterInfo spawn entries, read one per child element
 * and written after mapid.
 */
using System.Collections.Generic;
using System.Xml;
using System.IO;
namespace xml.cfg.ectype
{
	/// <summary>
	/// Ectypeinfo
	/// </summary>
	public partial class MonsterRefInfo :XmlMarshaller
	{
		/// <summary>
		/// mapid
		/// </summary>
		public int mapid;
	
		/// <summary>
		/// 怪物刷新点信息
		/// </summary>
		public readonly List<AttackCityMonsterInfo> monster = new List<AttackCityMonsterInfo>();
	
		public MonsterRefInfo()
		{
		}
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "mapid", this.mapid);
			Write(_writer, "monster", this.monster);
		}
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "mapid":
						mapid = ReadInt(_cur);
						break;
					case "monster":
						// Entries keep source order and are appended, so a second Read into the
						// same instance doubles the list.
						GetChilds(_cur).ForEach((_x)=>
						{
							monster.Add(ReadObject<AttackCityMonsterInfo>(_x, "xml.cfg.ectype.AttackCityMonsterInfo"));
						});
						break;
				}
			}
		}
	}
}
