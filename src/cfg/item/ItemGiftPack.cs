/*
 * Gift pack item that adds one MultiBonus, itempacklist, which consumes its own values right after
 * the ItemBasic fields.
 */
namespace cfg.item
{
    public sealed class ItemGiftPack : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1670672301;


        public readonly cfg.cmd.action.MultiBonus itempacklist;


        public ItemGiftPack(DataStream fs) : base(fs)
        {
            itempacklist = new cfg.cmd.action.MultiBonus(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
