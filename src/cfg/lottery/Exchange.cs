/*
 * One exchange entry: an id, the item given, the currency cost, a daily limit and a display text.
 * GradeExchange reads a count-prefixed list of these.
 */
namespace cfg.lottery
{
    /// <summary>
    /// 用灵玉兑换珍稀物品
    /// </summary>
    public sealed class Exchange : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1835014254;

        /// <summary>
        /// 表索引
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 兑换物品
        /// </summary>
        public readonly cfg.cmd.action.Item item;

        /// <summary>
        /// 兑换需要的货币类型和数量
        /// </summary>
        public readonly cfg.cmd.condition.Currency requirecurrency;

        /// <summary>
        /// 兑换限制
        /// </summary>
        public readonly cfg.cmd.condition.DayLimit daylimit;

        /// <summary>
        /// 兑换物品显示文字
        /// </summary>
        public readonly string desc;


        /// <summary>
        /// The reads run id, then Item, Currency and DayLimit, each consuming its own values, and
        /// desc last as a string. Reordering them shifts every later value.
        /// </summary>
        public Exchange(DataStream fs)
        {
            id = fs.GetInt();
            // this. is not required here, because no local or parameter named item exists in this
            // constructor.
            this.item = new cfg.cmd.action.Item(fs);
            requirecurrency = new cfg.cmd.condition.Currency(fs);
            daylimit = new cfg.cmd.condition.DayLimit(fs);
            desc = fs.GetString();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
