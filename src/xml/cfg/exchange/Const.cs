using System.Collections.Generic;
using System.IO;
using cfg = xml.cfg;
using cmd_cond = xml.cfg.cmd.condition;
using cmd_act = xml.cfg.cmd.action;
using cmd_spe = xml.cfg.cmd.special;
using System.Xml;
using p = Proto;

namespace xml.cfg.exchange
{
	/// <summary>
	/// [Common]拍卖行常量
	/// </summary>
	public class Const : XmlMarshaller
	{
		/// <summary>
		/// 拍卖品最多能上限数量
		/// </summary>
		public const int MAX_EXCHANGE_ITEM_NUM = 50;
		/// <summary>
		/// 拍卖成功记录最大数
		/// </summary>
		public const int MAX_EXCHANGE_LOG_NUM = 50;
		/// <summary>
		/// 拍卖购买使用的货币
		/// </summary>
		public const int BUY_COST_CURRENTCY_TYPE = 10200002;
		/// <summary>
		/// 分页显示的数量
		/// </summary>
		public const int NUM_OF_PAGE = 20;
		/// <summary>
		/// 拍卖物品列表的默认排序类型
		/// </summary>
		public const int DEFAULT_SORT_TYPE = 0;
		/// <summary>
		/// 拍卖物品列表的默认排序方式
		/// </summary>
		public const int DEFAULT_SORT_ORDER = 0;
		/// <summary>
		/// 拍卖的开启等级
		/// </summary>
		public const int OPEN_LEVEL = 0;

		/// <summary>
		/// All members are compile-time constants, so Write emits nothing and Read ignores every
		/// child tag.
		/// </summary>
		private static Dictionary<string, int> __esTable;public Const()
		{
		}
		public override void Write(TextWriter _)
		{
		} // Write

		public override void Read(XmlNode _)
		{
			foreach (XmlNode node in XmlMarshaller.GetChilds(_))
			{
				string xmltag = node.Name;
				switch (xmltag)
				{
				}
			} // foreach
		} // Read
	} // class Const
} // namespace xml.cfg.exchange
