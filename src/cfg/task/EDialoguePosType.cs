/*
 * Dialogue position codes: -1 is invalid, 0 is left and 1 is right.
 */
using MCDataStreamLib;

namespace cfg.task
{
    public sealed class EDialoguePosType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 左侧
         */
        public const int LEFT = 0;
        /**
         * 右侧
         */
        public const int RIGHT = 1;
    }
}
