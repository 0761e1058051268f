namespace cfg.mail
{
    /// <summary>
    /// Mail origin: 0 for system, 1 for family, which matches Mail.sender.
    /// </summary>
    public sealed class SenderType
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 系统
        /// </summary>
        public const int SYSTEM = 0;

        /// <summary>
        /// 宗派
        /// </summary>
        public const int FAMILY = 1;
    }
}
