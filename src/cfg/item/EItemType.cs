namespace cfg.item
{
    /// <summary>
    /// Item type codes 1 to 12, stored as ints in ItemBasic.itemtype. NULL (-1) means invalid.
    /// </summary>
    public sealed class EItemType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 普通道具
        /// </summary>
        public const int COMMON = 1;

        /// <summary>
        /// 药品
        /// </summary>
        public const int MEDICINE = 2;

        /// <summary>
        /// 货币
        /// </summary>
        public const int CURRENCY = 3;

        /// <summary>
        /// 礼包
        /// </summary>
        public const int GIFTPACK = 4;

        /// <summary>
        /// 强化道具
        /// </summary>
        public const int ENHANCE = 5;

        /// <summary>
        /// 其他
        /// </summary>
        public const int OTHER = 6;

        /// <summary>
        /// 任务道具
        /// </summary>
        public const int QUEST = 7;

        /// <summary>
        /// 花
        /// </summary>
        public const int FLOWER = 8;

        /// <summary>
        /// 首饰
        /// </summary>
        public const int JEWELRY = 9;

        /// <summary>
        /// 时装
        /// </summary>
        public const int FASHION = 10;

        /// <summary>
        /// 坐骑
        /// </summary>
        public const int RIDING = 11;

        /// <summary>
        /// 经验道具
        /// </summary>
        public const int EXPITEM = 12;
    }
}
