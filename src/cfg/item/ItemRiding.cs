/*
 * Riding item that adds one int, ridingid, read right after the ItemBasic fields.
 */
namespace cfg.item
{
    public sealed class ItemRiding : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 405975289;


        public readonly int ridingid;


        public ItemRiding(DataStream fs) : base(fs)
        {
            ridingid = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
