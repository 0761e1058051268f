/*
 * Combines fixed feeding and luck-change constants with one feed row read from a DataStream. The
 * constants are compiled into the code that uses them; the row's ten fields are read in
 * declaration order, from id through decribe.
 */
using MCDataStreamLib;

namespace cfg.talisman
{
    public sealed partial class TalismanFeed : CfgObject
    {
        public const int TYPEID = 1391052322;
        /**
         * 法宝培养丹ID
         */
        public const int REQUIRE_ITEM = 10400012;
        /**
         * 法宝幸运度转换需要扣除的plat
         */
        public const int CHANGE_PROPERTY_COST = 100;
        /**
         * 免费转换幸运度次数
         */
        public const int FREE_CHANGE_LUCK_TIMES = 2;
        /**
         * 重新洗练扣除的天印
         */
        public const int WASH_LUCK_COST = 10;
        /**
         * 神通洗练的消耗
         */
        public const int BEST_LUCK_COST = 30;
        /**
         * ChangeLuck里圣灵binding属性中 == 神通幸运度类型
         */
        public const int BEST_LUCK_ID = 1;
        /**
         * ChangeLuck里圣灵binding属性中 == 普通幸运度的编号
         */
        public const int DEFAULT_LUCK_ID = 3;
        /**
         * ChangeLuck里圣灵binding属性中 == 五行的编号
         */
        public const int DEFAULT_WUXING = 2;
        /**
         * 天印五行开启等级
         */
        public const int WUXING_OPEN_LEVEL = 80;
        public readonly int id;
        /// <summary>
        /// name is stored as an int, not a string, and is read with GetInt.
        /// </summary>
        public readonly int name;
        public readonly int lowerbound;
        public readonly int upperbound;
        /// <summary>
        /// The critical bounds and rate are floats, while lowerbound and upperbound are ints. Each
        /// read must use the matching getter, or every later field in the row shifts.
        /// </summary>
        public readonly float criticallowerbound;
        public readonly float criticalupperbound;
        public readonly float criticalrate;
        public readonly int maxusetime;
        public readonly float probability;
        /// <summary>
        /// decribe is the only string in the row and is read last.
        /// </summary>
        public readonly string decribe;
        public TalismanFeed(DataStream fs)
        {
            id = fs.GetInt();
            name = fs.GetInt();
            lowerbound = fs.GetInt();
            upperbound = fs.GetInt();
            criticallowerbound = fs.GetFloat();
            criticalupperbound = fs.GetFloat();
            criticalrate = fs.GetFloat();
            maxusetime = fs.GetInt();
            probability = fs.GetFloat();
            decribe = fs.GetString();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
