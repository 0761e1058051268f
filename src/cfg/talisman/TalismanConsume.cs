/*
 * Reads one consumption rule: a consume-type string, then a count and that many int item ids,
 * stored in stream order. A zero or negative count leaves the list empty.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 法宝消耗条例表
     */
    public sealed partial class TalismanConsume : CfgObject
    {
        public const int TYPEID = 627907832;
        /**
         * 法宝消耗类型
         */
        public readonly string consumetype;
        /**
         * 物品ID
         */
        public readonly List<int> itemid = new List<int>();
        public TalismanConsume(DataStream fs)
        {
            consumetype = fs.GetString();
            int _itemid = fs.GetInt();
            while (_itemid-- > 0)
            {
                itemid.Add(fs.GetInt());
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
