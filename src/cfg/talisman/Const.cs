/*
 * Holds talisman bag constants that are compiled in, not read; the constructor consumes nothing
 * from the stream, so this record takes up no bytes in it.
 */
using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 常量
     */
    public sealed partial class Const : CfgObject
    {
        public const int TYPEID = 1608378768;
        /**
         * 玩家拥有法宝的数量
         */
        public const int BAG_DEFAULT_SIZE = 100;
        /**
         * 玩家第一次进入游戏初始法宝开启的个数
         */
        public const int BAG_DEFAULT_UNLOCK_SIZE = 40;
        /**
         * 法宝的常量
         *
         * \param fs
         */
        public Const(DataStream fs)
        {
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
