/*
 * Enhancement item with no fields of its own, so only the ItemBasic values are consumed.
 */
namespace cfg.item
{
    public sealed class ItemEnhance : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1194287594;


        public ItemEnhance(DataStream fs) : base(fs)
        {
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
