using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 系统-帮助界面(法宝信息)
     */
    public sealed partial class TalismanHelpInfo : CfgObject
    {
        public const int TYPEID = 2062949907;
        /**
         * 简介的唯一索引值
         */
        public readonly string indexname;
        /**
         * 帮助信息
         */
        public readonly string helpinfo;
        /// <summary>
        /// One row pairs an index name with its help text, both strings.
        /// </summary>
        public TalismanHelpInfo(DataStream fs)
        {
            indexname = fs.GetString();
            helpinfo = fs.GetString();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
