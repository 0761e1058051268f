/*
 * Reads one refining level row as five fields in stream order: level, name, a float growth rate,
 * required experience and a limit value.
 */
using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 三界法宝炼化表
     */
    public sealed partial class TalismanEvlove : CfgObject
    {
        public const int TYPEID = 1053745959;
        /**
         * 【主键id】
         */
        public readonly int level;
        /**
         * 【名称】
         */
        public readonly string name;
        /**
         * 【成长】
         */
        public readonly float maturerate;
        /**
         * 【需求经验】
         */
        public readonly int requireexp;
        /**
         * 【基础属性上限】
         */
        public readonly int levellimit;
        public TalismanEvlove(DataStream fs)
        {
            level = fs.GetInt();
            name = fs.GetString();
            // Growth is read as a single float here, whereas TalismanBasic reads a nested
            // Maturerate record for its growth field, so the two cannot be swapped.
            maturerate = fs.GetFloat();
            requireexp = fs.GetInt();
            levellimit = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
