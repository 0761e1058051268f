/*
 * Black market goods. After the Mall base fields it reads a BlackMallOpen condition and then the
 * page int.
 */
namespace cfg.mall
{
    /// <summary>
    /// 黑市商店
    /// </summary>
    public sealed class BlackMall : Mall
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1438787075;

        /// <summary>
        /// Read before page, so its own values sit between the Mall fields and page.
        /// </summary>
        public readonly cfg.cmd.condition.BlackMallOpen open;

        /// <summary>
        /// 商品页面编号
        /// </summary>
        public readonly int page;


        public BlackMall(DataStream fs) : base(fs)
        {
            open = new cfg.cmd.condition.BlackMallOpen(fs);
            page = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
