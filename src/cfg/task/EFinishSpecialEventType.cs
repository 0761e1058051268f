using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 完成特殊事件的类型
     */
    public sealed class EFinishSpecialEventType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 指定物品的挖取次数 等于CountType
         */
        public const int MINING = 0;
        /**
         * 使用指定技能的次数 等于 CountType
         */
        public const int USING_SKILL = 1;
        /**
         * 观看成功的播放CG的次数 CountType无意义 用PlayCGType来定义当前激活类型
         */
        public const int PLAYING_CG = 2;
        /**
         * 完成指定副本的次数
         */
        public const int DOING_ECTYPE = 3;
    }
}
