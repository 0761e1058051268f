/*
 * Level-up item that reads leveluptype and then lvl as two ints after the ItemBasic fields.
 * leveluptype keeps the raw int exactly as read.
 */
namespace cfg.item
{
    public sealed class ItemLevelUp : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1427737477;


        public readonly int leveluptype;

        public readonly int lvl;


        public ItemLevelUp(DataStream fs) : base(fs)
        {
            leveluptype = fs.GetInt();
            lvl = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
