/*
 * Arena shop goods. The Mall base reads the shared goods fields first, then one int page follows.
 */
namespace cfg.mall
{
    /// <summary>
    /// 竞技商店
    /// </summary>
    public sealed class ArenaMall : Mall
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 378934539;

        /// <summary>
        /// 商品页面编号
        /// </summary>
        public readonly int page;


        public ArenaMall(DataStream fs) : base(fs)
        {
            page = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
