namespace cfg.huiwu
{
    /// <summary>
    /// Stage values rise by one through the tournament timeline, from 0 before enrollment to 8
    /// after the final. NULL (-1) is invalid.
    /// </summary>
    public sealed class Stage
    {
        /// <summary>
        /// 非法枚举
        /// </summary>
        public const int NULL = -1;

        /// <summary>
        /// 没到报名时间
        /// </summary>
        public const int BEFORE_ENROLL = 0;

        /// <summary>
        /// 开始报名
        /// </summary>
        public const int BEGIN_ENROLL = 1;

        /// <summary>
        /// 结束报名
        /// </summary>
        public const int END_ENROLL = 2;

        /// <summary>
        /// 开始预赛第一阶段
        /// </summary>
        public const int BEGIN_PRESELECT1 = 3;

        /// <summary>
        /// 结束预赛第一阶段
        /// </summary>
        public const int END_PRESELECT1 = 4;

        /// <summary>
        /// 开始预赛第二阶段
        /// </summary>
        public const int BEGIN_PRESELECT2 = 5;

        /// <summary>
        /// 结束预赛第二阶段
        /// </summary>
        public const int END_PRESELECT2 = 6;

        /// <summary>
        /// 开始决赛
        /// </summary>
        public const int BEGIN_BATTLE = 7;

        /// <summary>
        /// 结束决赛
        /// </summary>
        public const int END_BATTLE = 8;
    }
}
