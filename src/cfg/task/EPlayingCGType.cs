using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 当前激活类型
     */
    public sealed class EPlayingCGType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 接取任务时播放
         */
        public const int WHEN_ACCEPTING = 1;
        /**
         * 放弃任务时播放
         */
        public const int WHEN_UNCOMMITTED = 2;
        /**
         * 完成任务时播放
         */
        public const int WHEN_COMPLETING = 3;
    }
}
