namespace cfg.mall
{
    /// <summary>
    /// Diamond mall page codes, 1 to 4.
    /// </summary>
    public sealed class DiamondMallPageList
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 促销
        /// </summary>
        public const int CU_XIAO = 1;

        /// <summary>
        /// 日常
        /// </summary>
        public const int RI_CHANG = 2;

        /// <summary>
        /// 强化
        /// </summary>
        public const int QIANG_HUA = 3;

        /// <summary>
        /// 绑钻
        /// </summary>
        public const int BANG_ZUAN = 4;
    }
}
