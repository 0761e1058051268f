/*
 * Pocket shop goods with no fields beyond the Mall base.
 */
namespace cfg.mall
{
    public sealed class PocketShop : Mall
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -366321572;


        public PocketShop(DataStream fs) : base(fs)
        {
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
