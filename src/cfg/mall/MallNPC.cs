/*
 * Maps a mall type to an NPC, read as two ints in the order malltype and cornucopianpc.
 * DISPLAYTIME is a compile-time constant and is not read from the stream.
 */
namespace cfg.mall
{
    /// <summary>
    /// 商城
    /// </summary>
    public sealed class MallNPC : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1361201021;

        /// <summary>
        /// 客户端商城账面显示时间(单位：/秒)
        /// </summary>
        public const int DISPLAYTIME = 5;

        /// <summary>
        /// 1
        /// </summary>
        public readonly int malltype;

        /// <summary>
        /// 2
        /// </summary>
        public readonly int cornucopianpc;


        public MallNPC(DataStream fs)
        {
            malltype = fs.GetInt();
            cornucopianpc = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
