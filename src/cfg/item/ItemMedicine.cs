/*
 * Medicine item. After the ItemBasic fields it reads buffid, hp and mp as ints, then a
 * GroupCoolDown that consumes its own values, and finally medicinetype.
 */
namespace cfg.item
{
    public sealed class ItemMedicine : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -79257986;


        public readonly int buffid;

        public readonly int hp;

        public readonly int mp;

        public readonly cfg.cmd.condition.GroupCoolDown cdgroup;

        public readonly int medicinetype;


        public ItemMedicine(DataStream fs) : base(fs)
        {
            buffid = fs.GetInt();
            hp = fs.GetInt();
            mp = fs.GetInt();
            // The GroupCoolDown reads sit between mp and medicinetype, so medicinetype lands on
            // the right value only while this order is kept.
            cdgroup = new cfg.cmd.condition.GroupCoolDown(fs);
            medicinetype = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
