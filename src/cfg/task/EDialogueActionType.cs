/*
 * Integer codes for dialogue actions: -1 is invalid, and 0 to 3 mean next line, jump, complete,
 * and skip to the final line.
 */
using MCDataStreamLib;

namespace cfg.task
{
    public sealed class EDialogueActionType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 下一句
         */
        public const int NEXT = 0;
        /**
         * 跳句
         */
        public const int LINK = 1;
        /**
         * 对话完成
         */
        public const int COMPLETE = 2;
        /**
         * 跳转到终句
         */
        public const int PASS = 3;
    }
}
