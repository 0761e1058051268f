namespace cfg.lottery
{
    /// <summary>
    /// Currency kinds for picks, 1 and 2.
    /// </summary>
    public sealed class PickType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 伙伴币
        /// </summary>
        public const int HUO_BAN = 1;

        /// <summary>
        /// 法宝币
        /// </summary>
        public const int FA_BAO = 2;
    }
}
