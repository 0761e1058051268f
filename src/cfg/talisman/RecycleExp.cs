/*
 * Reads a single int item key from a DataStream; TalismanRecycle builds two of its lists out of
 * these records.
 */
using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 以物易物配置的一行
     */
    public sealed partial class RecycleExp : CfgObject
    {
        public const int TYPEID = -962734979;
        /**
         * 材料itemid
         */
        public readonly int itemkey;
        public RecycleExp(DataStream fs)
        {
            itemkey = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
