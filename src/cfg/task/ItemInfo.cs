/*
 * Reads an item entry as three ints: item id, count and the profession it belongs to. TaskComplete
 * keys its collect map by itemid.
 */
using MCDataStreamLib;

namespace cfg.task
{
    public sealed partial class ItemInfo : CfgObject
    {
        public const int TYPEID = -1201711936;
        public readonly int itemid;
        public readonly int itemcount;
        public readonly int professionbelongs;
        public ItemInfo(DataStream fs)
        {
            itemid = fs.GetInt();
            itemcount = fs.GetInt();
            professionbelongs = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
