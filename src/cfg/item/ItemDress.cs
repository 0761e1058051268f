/*
 * Fashion item that adds one int, dressid, read from the stream right after all ItemBasic fields.
 */
namespace cfg.item
{
    public sealed class ItemDress : ItemBasic
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 277530739;


        public readonly int dressid;


        public ItemDress(DataStream fs) : base(fs)
        {
            dressid = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
