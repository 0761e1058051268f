/*
 * Miscellaneous item with no fields of its own; only the ItemBasic values are read.
 */
namespace cfg.item
{
    public sealed class ItemOther : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 287751500;


        public ItemOther(DataStream fs) : base(fs)
        {
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
