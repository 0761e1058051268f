/*
 * Common base for every shop goods entry. Each subclass constructor runs this one first, so these
 * six values always come before any subclass fields in the stream.
 */
namespace cfg.mall
{
    public abstract class Mall : CfgObject
    {
        /// <summary>
        /// 商城中特殊道具的NPCID(客户端代码中使用该值，服务器不使用策划在该处填写对应NPCID即可)
        /// </summary>
        public const int NPC = 23000057;
        /// <summary>
        /// A compile-time constant that is never read from the stream.
        /// </summary>
        public const int CORNUCOPIANPC = 23000041;


        /// <summary>
        /// 1
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 2
        /// </summary>
        public readonly cfg.cmd.action.OneItem itemid;

        /// <summary>
        /// 3
        /// </summary>
        public readonly cfg.cmd.action.BindType bindtype;

        /// <summary>
        /// 6
        /// </summary>
        public readonly cfg.cmd.condition.Currency cost;

        /// <summary>
        /// 7
        /// </summary>
        public readonly string introduce;

        /// <summary>
        /// 8
        /// </summary>
        public readonly cfg.cmd.condition.Limits limitlist;


        /// <summary>
        /// Order of reads: id, then OneItem, BindType and the Currency cost condition, each
        /// consuming its own values, then introduce as a string, and finally Limits.
        /// </summary>
        public Mall(DataStream fs)
        {
            id = fs.GetInt();
            itemid = new cfg.cmd.action.OneItem(fs);
            bindtype = new cfg.cmd.action.BindType(fs);
            cost = new cfg.cmd.condition.Currency(fs);
            introduce = fs.GetString();
            limitlist = new cfg.cmd.condition.Limits(fs);
		}

    }
}
