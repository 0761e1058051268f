using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 位置类型
     */
    public sealed class LocationType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 法宝的背包
         */
        public const int BAG = 0;
        /**
         * 装备栏中
         */
        public const int EQUIPED = 1;
    }
}
