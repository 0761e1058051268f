namespace cfg.item
{
    /// <summary>
    /// Int constants for bind modes. The values start at 1, and NULL is -1.
    /// </summary>
    public sealed class EItemBindType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 绑定
        /// </summary>
        public const int BOUND = 1;

        /// <summary>
        /// 使用时绑定
        /// </summary>
        public const int USE_BOUND = 2;

        /// <summary>
        /// 不绑定
        /// </summary>
        public const int NOT_BOUND = 3;
    }
}
