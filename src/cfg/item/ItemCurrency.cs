/*
 * Currency item. After ItemBasic reads the shared item fields, three more values follow in the
 * stream: currencytype and amount as ints, then sprite as a string.
 */
namespace cfg.item
{
    public sealed class ItemCurrency : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1396848725;


        public readonly int currencytype;

        public readonly int amount;

        public readonly string sprite;


        public ItemCurrency(DataStream fs) : base(fs)
        {
            currencytype = fs.GetInt();
            amount = fs.GetInt();
            sprite = fs.GetString();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
