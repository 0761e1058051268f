namespace cfg.item
{
    /// <summary>
    /// Quality colours ordered from WHITE (0) to RED (5). NULL (-1) lies outside this range.
    /// </summary>
    public sealed class EItemColor
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 白色
        /// </summary>
        public const int WHITE = 0;

        /// <summary>
        /// 绿色
        /// </summary>
        public const int GREEN = 1;

        /// <summary>
        /// 蓝色
        /// </summary>
        public const int BLUE = 2;

        /// <summary>
        /// 紫色
        /// </summary>
        public const int PURPLE = 3;

        /// <summary>
        /// 橙色
        /// </summary>
        public const int ORANGE = 4;

        /// <summary>
        /// 红色
        /// </summary>
        public const int RED = 5;
    }
}
