namespace cfg.mall
{
    /// <summary>
    /// Page code for the black market shop; only HEI_SHI (1) is defined.
    /// </summary>
    public sealed class BlackShopPageList
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 黑市
        /// </summary>
        public const int HEI_SHI = 1;
    }
}
