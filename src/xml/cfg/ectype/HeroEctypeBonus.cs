/*
 * Pairs a cost with a reward for one hero-dungeon challenge tier. The using alias binds Currency
 * to the condition namespace.
 */
using System.Xml;
using System.IO;
using xml.cfg.cmd.condition;
using xml.cfg.cmd.action;
using Currency = xml.cfg.cmd.condition.Currency;
namespace xml.cfg.ectype
{
	/// <summary>
	/// 英雄副本挑战奖励配置
	/// </summary>
	public partial class HeroEctypeBonus :XmlMarshaller
	{
		/// <summary>
		/// 花费
		/// </summary>
		public Currency cost;
	
		/// <summary>
		/// 奖励
		/// </summary>
		public Bonus bonus;
	
		public HeroEctypeBonus()
		{
		}
		public override void Write(TextWriter _writer)
		{
			Write(_writer, "cost", this.cost);
			Write(_writer, "bonus", this.bonus);
		}
		public override void Read(XmlNode _node)
		{
			foreach(XmlNode _cur in GetChilds(_node))
			{
				switch(_cur.Name)
				{
					case "cost":
						cost = ReadObject<Currency>(_cur, "xml.cfg.cmd.condition.Currency");
						break;
					case "bonus":
						// The bonus goes through ReadDynamicObject with only the action namespace,
						// not a fixed type name the way cost is read through ReadObject.
						bonus = ReadDynamicObject<Bonus>(_cur, "xml.cfg.cmd.action");
						break;
				}
			}
		}
	}
}
