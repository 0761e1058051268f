namespace cfg.huiwu
{
    /// <summary>
    /// Int constants rather than an enum, so stored stage values compare directly. NULL (-1) marks
    /// an invalid value.
    /// </summary>
    public sealed class RoundStage
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 等待准备阶段
        /// </summary>
        public const int ROUND_PREPARE = 0;

        /// <summary>
        /// 战斗阶段
        /// </summary>
        public const int ROUND_FIGHT = 1;

        /// <summary>
        /// 休息阶段
        /// </summary>
        public const int ROUND_REST = 2;
    }
}
