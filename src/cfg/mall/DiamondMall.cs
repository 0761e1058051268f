/*
 * Diamond mall goods. The Mall base reads the shared goods fields first, then one int page
 * follows.
 */
namespace cfg.mall
{
    /// <summary>
    /// 绑钻商城
    /// </summary>
    public sealed class DiamondMall : Mall
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1435398360;

        /// <summary>
        /// 商品页面编号
        /// </summary>
        public readonly int page;


        public DiamondMall(DataStream fs) : base(fs)
        {
            page = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
