namespace cfg.mall
{
    /// <summary>
    /// Shop kinds 1 to 6, which select among the Mall subclasses.
    /// </summary>
    public sealed class MallType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 1钻石商店
        /// </summary>
        public const int DIAMOND_MALL = 1;

        /// <summary>
        /// 2宗派商店
        /// </summary>
        public const int FAMILY_MALL = 2;

        /// <summary>
        /// 3灵晶商店
        /// </summary>
        public const int LINJING_MALL = 3;

        /// <summary>
        /// 4黑市
        /// </summary>
        public const int BLACK_MALL = 4;

        /// <summary>
        /// 5竞技商店
        /// </summary>
        public const int ARENA_MALL = 5;

        /// <summary>
        /// 6口袋商店
        /// </summary>
        public const int POCKET_SHOP = 6;
    }
}
