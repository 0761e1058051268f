/*
 * Reads one talisman experience row from a DataStream: level and required experience as ints, then
 * growth rate and special attack rate as floats, in that order. Changing this order shifts every
 * later read.
 */
using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 法宝经验表
     */
    public sealed partial class TalismanExp : CfgObject
    {
        public const int TYPEID = 1845987609;
        /**
         * 【主键id】
         */
        public readonly int level;
        /**
         * 【需求经验】
         */
        public readonly int requireexp;
        /**
         * 【成长】
         */
        public readonly float maturerate;
        public readonly float specialattackrate;
        public TalismanExp(DataStream fs)
        {
            level = fs.GetInt();
            requireexp = fs.GetInt();
            maturerate = fs.GetFloat();
            specialattackrate = fs.GetFloat();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
