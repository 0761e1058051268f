/*
 * Carries the item sort settings as constants. The constructor reads nothing from the stream.
 */
namespace cfg.item
{
    public sealed class ItemSortOrder : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -331729780;


        public ItemSortOrder(DataStream fs)
        {
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }

        // 物品排序优先级withoutspace=level,quality,number
        // 升序降序标记withoutspace=desc,desc,asc
        public const string ITEM_SORT_ORDER = "level,quality,number";
        /// <summary>
        /// Pairs with ITEM_SORT_ORDER by position: level desc, quality desc, number asc.
        /// </summary>
        public const string ITEM_SORT_RULE = "desc,desc,asc";
    }
}
