namespace cfg.mall
{
    /// <summary>
    /// Page codes for the arena shop; only EXCHANGE (1) is defined.
    /// </summary>
    public sealed class ArenaShopPageList
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 兑换
        /// </summary>
        public const int EXCHANGE = 1;
    }
}
