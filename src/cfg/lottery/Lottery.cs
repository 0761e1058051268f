/*
 * One lottery draw entry: what it costs, how often it can be refreshed, what currency it returns,
 * which lottery type it is and its bonus menu. The constructor reads these in a single pass from a
 * DataStream.
 */
namespace cfg.lottery
{
    /// <summary>
    /// 一次抽取
    /// </summary>
    public sealed class Lottery : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -45804550;

        /// <summary>
        /// id索引
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 花费的材料
        /// </summary>
        public readonly cfg.cmd.condition.Currency requirecurrency;

        /// <summary>
        /// 花费的物品
        /// </summary>
        public readonly cfg.cmd.condition.Item requireitem;

        /// <summary>
        /// 刷新次数限制
        /// </summary>
        public readonly cfg.cmd.condition.DayLimit refreshtimes;

        /// <summary>
        /// 刷新时间间隔
        /// </summary>
        public readonly cfg.cmd.condition.CoolDown refreshinterval;

        /// <summary>
        /// 获得的货币
        /// </summary>
        public readonly cfg.cmd.action.Currency recievedcurrency;

        /// <summary>
        /// 抽取道具类型
        /// </summary>
        public readonly int lottertype;

        /// <summary>
        /// 抽奖模块
        /// </summary>
        public readonly cfg.cmd.action.MultiBonus bonuslist;


        /// <summary>
        /// Order of reads: id, then the Currency condition, Item condition, DayLimit, CoolDown and
        /// Currency action, each consuming its own values. lottertype and bonuslist come last.
        /// </summary>
        public Lottery(DataStream fs)
        {
            id = fs.GetInt();
            requirecurrency = new cfg.cmd.condition.Currency(fs);
            requireitem = new cfg.cmd.condition.Item(fs);
            refreshtimes = new cfg.cmd.condition.DayLimit(fs);
            refreshinterval = new cfg.cmd.condition.CoolDown(fs);
            recievedcurrency = new cfg.cmd.action.Currency(fs);
            // Stored as the raw int read.
            lottertype = fs.GetInt();
            bonuslist = new cfg.cmd.action.MultiBonus(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
