/*
 * Family shop goods. After the Mall base fields a MinFamilyShopLevel condition reads its own
 * values.
 */
namespace cfg.mall
{
    /// <summary>
    /// 宗派商店
    /// </summary>
    public sealed class FamilyMall : Mall
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -188564920;

        /// <summary>
        /// 宗派商店需要的最低建设度
        /// </summary>
        public readonly cfg.cmd.condition.MinFamilyShopLevel minfamilylevel;


        public FamilyMall(DataStream fs) : base(fs)
        {
            minfamilylevel = new cfg.cmd.condition.MinFamilyShopLevel(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
