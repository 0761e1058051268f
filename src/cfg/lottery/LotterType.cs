namespace cfg.lottery
{
    /// <summary>
    /// Lottery kinds: 1 is a single draw and 2 is ten draws. Compare with LotteryType.ltype, whose
    /// comment uses 1 and 10.
    /// </summary>
    public sealed class LotterType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 单抽
        /// </summary>
        public const int ONE_LOTTERY = 1;

        /// <summary>
        /// 10连抽
        /// </summary>
        public const int TEN_LOTTERY = 2;
    }
}
