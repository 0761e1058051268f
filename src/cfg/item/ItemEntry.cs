/*
 * An itemid and number pair, read as two ints in that order. It derives from CfgObject directly
 * rather than from ItemBasic.
 */
namespace cfg.item
{
    public sealed class ItemEntry : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 278349486;


        public readonly int itemid;

        public readonly int number;


        public ItemEntry(DataStream fs)
        {
            itemid = fs.GetInt();
            number = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
