/*
 * Integer codes for talisman luck levels, with -1 as the invalid value and 1 through 5 as the
 * levels; nothing here checks that a stored value lies in that range.
 */
using MCDataStreamLib;

namespace cfg.talisman
{
    public sealed class LuckType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 和蔼可亲
         */
        public const int LUCKLVL_1 = 1;
        /**
         * 普平无奇
         */
        public const int LUCKLVL_2 = 2;
        /**
         * 奸诈狡黠
         */
        public const int LUCKLVL_3 = 3;
        /**
         * 宇宙无敌
         */
        public const int LUCKLVL_4 = 4;
        /**
         * 白痴
         */
        public const int LUCKLVL_5 = 5;
    }
}
