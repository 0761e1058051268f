/*
 * A group of exchanges sharing one cost and one currency type. Two ints are read first, then a
 * count followed by that many Exchange records, each reading its own values.
 */
using System.Collections.Generic;

namespace cfg.lottery
{
    /// <summary>
    /// 兑换列表
    /// </summary>
    public sealed class GradeExchange : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1225924363;


        /// <summary>
        /// 购买一个物品所需的层数数值
        /// </summary>
        public readonly int cost;

        /// <summary>
        /// 兑换时的代币
        /// </summary>
        public readonly int currencytype;

        public readonly System.Collections.Generic.List<Exchange> exchangelist = new System.Collections.Generic.List<Exchange>();


        public GradeExchange(DataStream fs)
        {
            cost = fs.GetInt();
            currencytype = fs.GetInt();

            // A count of zero or below yields an empty exchangelist.
            int count9 = fs.GetInt();
            while(count9-- > 0)
            {
                exchangelist.Add(new Exchange(fs));
            }
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
