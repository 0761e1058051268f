/*
 * LingJing shop goods with no fields beyond the Mall base.
 */
namespace cfg.mall
{
    /// <summary>
    /// 灵晶商店
    /// </summary>
    public sealed class LingJingMall : Mall
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1906840014;


        public LingJingMall(DataStream fs) : base(fs)
        {
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
