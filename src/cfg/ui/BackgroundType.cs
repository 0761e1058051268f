/*
 * Background layout codes: -1 is invalid, 0 is none, 1 is left-right and 2 is centre; no check
 * ties stored values to these.
 */
using MCDataStreamLib;

namespace cfg.ui
{
    public sealed class BackgroundType
    {
        /**
         * 无效
         */
        public const int NULL = -1;
        /**
         * 无  0
         */
        public const int None = 0;
        /**
         * 左右  1
         */
        public const int LeftRight = 1;
        /**
         * 中心  2
         */
        public const int Center = 2;
    }
}
