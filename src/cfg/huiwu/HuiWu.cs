/*
 * Holds one record of the huiwu tournament settings, filled in a single pass by the constructor
 * from a DataStream. The stored values include scalar settings, a level condition, seven WeekTime
 * schedule points, the per-round BattleTimeControler list, several bonus menus and the per-rank
 * rankAward list. They are read in a fixed order, and that order, not the order the fields are
 * declared in, has to match the serialized data. The constants at the top are compile-time values
 * and are never read from the stream.
 */
using System.Collections.Generic;

namespace cfg.huiwu
{
    /// <summary>
    /// 转生会武配置
    /// </summary>
    public sealed class HuiWu : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -755509188;

        /// <summary>
        /// 淘汰名次
        /// </summary>
        public const int ELIMINATE_RANK = 3088;

        /// <summary>
        /// 颁发武林盟主木牌的名次
        /// </summary>
        public const int BAOSONG_RANK = 12;

        /// <summary>
        /// 直接晋级的名次
        /// </summary>
        public const int DIRECT_ELECTION = 4;

        /// <summary>
        /// 预赛提示公告
        /// </summary>
        public const int PRESELECT_BROCAST_TERMINAL = 4;

        /// <summary>
        /// 预赛第一场晋级邮件
        /// </summary>
        public const int HUIWU_PRESELECTION1_SUCC_MAILID = 4;

        /// <summary>
        /// 预赛第一场没有晋级邮件
        /// </summary>
        public const int HUIWU_PRESELECTION1_FAIL_MAILID = 5;

        /// <summary>
        /// 预赛第二场晋级邮件
        /// </summary>
        public const int HUIWU_PRESELECTION2_SUCC_MAILID = 6;

        /// <summary>
        /// 预赛第二场没有晋级邮件
        /// </summary>
        public const int HUIWU_PRESELECTION2_FAIL_MAILID = 7;

        /// <summary>
        /// 会武没入围的邮件ID
        /// </summary>
        public const int HUIWU_BATTLE_FAIL_MAILID = 8;

        /// <summary>
        /// 第一次获得盟主的邮件ID
        /// </summary>
        public const int HUIWU_CHAMPION_MAILID = 9;

        /// <summary>
        /// 不是第一次获得盟主的邮件ID
        /// </summary>
        public const int HUIWU_CONTINUE_CHAMPION_MAILID = 10;

        /// <summary>
        /// 名流冠军
        /// </summary>
        public const int CHAMPION_CTX_CELEBRITY = 1;

        /// <summary>
        /// 掌门冠军
        /// </summary>
        public const int CHAMPION_CTX_MAIN = 2;


        /// <summary>
        /// ektype表的id
        /// </summary>
        public readonly int ectypeid;

        /// <summary>
        /// 参加会武的条件
        /// </summary>
        public readonly cfg.cmd.condition.MinLevel requirelevel;

        /// <summary>
        /// 副本地图ID
        /// </summary>
        public readonly int areaid;

        /// <summary>
        /// 表示副本开启时长
        /// </summary>
        public readonly int ectypetime;

        /// <summary>
        /// 预赛第一阶段每组人数
        /// </summary>
        public readonly int preselect1num;

        /// <summary>
        /// 预赛第二阶段每组人数
        /// </summary>
        public readonly int preselect2num;

        /// <summary>
        /// preselect2num大于也小于2*preselect2num的组员获得优先抽取人数
        /// </summary>
        public readonly int preselect2priornum;

        /// <summary>
        /// 除了优先抽取人数每组可以幸运抽取的人数
        /// </summary>
        public readonly int preselect2luckynum;

        /// <summary>
        /// 报名时间
        /// </summary>
        public readonly cfg.common.WeekTime enrollopen;

        /// <summary>
        /// 报名结束时间
        /// </summary>
        public readonly cfg.common.WeekTime enrollend;

        /// <summary>
        /// 预赛第一阶段开启时间
        /// </summary>
        public readonly cfg.common.WeekTime preselectopen1;

        /// <summary>
        /// 预赛第一阶段结束时间
        /// </summary>
        public readonly cfg.common.WeekTime preselectend1;

        /// <summary>
        /// 预赛第二阶段开启时间
        /// </summary>
        public readonly cfg.common.WeekTime preselectopen2;

        /// <summary>
        /// 预赛第二阶段结束时间
        /// </summary>
        public readonly cfg.common.WeekTime preselectend2;

        /// <summary>
        /// 会武决赛开启时间
        /// </summary>
        public readonly cfg.common.WeekTime battleopen;

        /// <summary>
        /// 膜拜次数和幸运值的关系
        /// </summary>
        public readonly cfg.cmd.condition.DayLimit daiylyworshiptimes;

        /// <summary>
        /// 会武每天膜拜后奖励的物品
        /// </summary>
        public readonly cfg.cmd.action.RandomBonus dailyworshipaward;

        /// <summary>
        /// 竞猜的物品菜单
        /// </summary>
        public readonly cfg.cmd.action.MultiBonus guessaward;

        /// <summary>
        /// Filled by the constructor from a count-prefixed run of ints read right after
        /// preselect2luckynum, before any WeekTime field, even though it is declared further down.
        /// </summary>
        public readonly System.Collections.Generic.List<int> specialranks = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Read immediately after specialranks with its own count prefix, so the two lists take
        /// their lengths from the data separately.
        /// </summary>
        public readonly System.Collections.Generic.List<int> specialpositions = new System.Collections.Generic.List<int>();

        /// <summary>
        /// 奖励报名物品
        /// </summary>
        public readonly cfg.cmd.action.MultiBonus enrollaward;

        /// <summary>
        /// 奖励预赛物品
        /// </summary>
        public readonly cfg.cmd.action.MultiBonus preselectaward;

        /// <summary>
        /// One BattleTimeControler per final round, kept in stream order; the list index is only
        /// the read position, and each entry also carries its own round value.
        /// </summary>
        public readonly System.Collections.Generic.List<BattleTimeControler> battletime = new System.Collections.Generic.List<BattleTimeControler>();

        /// <summary>
        /// 奖励决赛对应名次物品
        /// </summary>
        public readonly System.Collections.Generic.List<rankAward> battleaward = new System.Collections.Generic.List<rankAward>();

        /// <summary>
        /// 一届武林盟主，连续膜拜会武的个数
        /// </summary>
        public readonly int continuitytimes;

        /// <summary>
        /// Read last, directly after continuitytimes; the constructor consumes nothing after this
        /// bonus.
        /// </summary>
        public readonly cfg.cmd.action.MultiBonus continuityaward;


        /// <summary>
        /// Every read advances the shared DataStream, so the statement order below is the record
        /// layout. Inserting, removing or swapping a read shifts every later field and misreads the
        /// rest of this record and whatever follows it in the stream.
        /// </summary>
        public HuiWu(DataStream fs)
        {
            ectypeid = fs.GetInt();
            // MinLevel consumes its own values from the stream, so the int taken next as areaid
            // comes after however many values MinLevel reads.
            requirelevel = new cfg.cmd.condition.MinLevel(fs);
            areaid = fs.GetInt();
            ectypetime = fs.GetInt();
            preselect1num = fs.GetInt();
            preselect2num = fs.GetInt();
            preselect2priornum = fs.GetInt();
            preselect2luckynum = fs.GetInt();

            // List fields are length-prefixed: one int count, then that many elements.
            int count13 = fs.GetInt();
            // The post-decrement test runs the body count times. With count 3 it runs for 3, 2 and
            // 1 and stops at 0, while a count of 0 or any negative count adds nothing.
            while(count13-- > 0)
            {
                specialranks.Add(fs.GetInt());
            }

            int count23 = fs.GetInt();
            while(count23-- > 0)
            {
                specialpositions.Add(fs.GetInt());
            }

            // The seven schedule points are read back to back: enrollment open and end,
            // preselection 1 open and end, preselection 2 open and end, then battle open. Each
            // WeekTime reads its own values.
            enrollopen = new cfg.common.WeekTime(fs);
            enrollend = new cfg.common.WeekTime(fs);
            preselectopen1 = new cfg.common.WeekTime(fs);
            preselectend1 = new cfg.common.WeekTime(fs);
            preselectopen2 = new cfg.common.WeekTime(fs);
            preselectend2 = new cfg.common.WeekTime(fs);
            battleopen = new cfg.common.WeekTime(fs);

            // The number of final rounds comes only from this count in the data, not from any
            // constant in this class.
            int count34 = fs.GetInt();
            while(count34-- > 0)
            {
                // Each BattleTimeControler reads four ints in the order round, wait, battle,
                // relax.
                battletime.Add(new BattleTimeControler(fs));
            }

            // The worship limit and worship reward are read here, followed by the guess, enroll
            // and preselect bonus menus in that order.
            daiylyworshiptimes = new cfg.cmd.condition.DayLimit(fs);
            dailyworshipaward = new cfg.cmd.action.RandomBonus(fs);
            guessaward = new cfg.cmd.action.MultiBonus(fs);
            enrollaward = new cfg.cmd.action.MultiBonus(fs);
            preselectaward = new cfg.cmd.action.MultiBonus(fs);

            // Each rankAward reads a rank int and then its MultiBonus. Ranks are stored as they
            // arrive, so the list follows stream order and nothing here sorts it or rejects a
            // repeated rank.
            int count42 = fs.GetInt();
            while(count42-- > 0)
            {
                battleaward.Add(new rankAward(fs));
            }

            // Plain int read just before the final bonus; it must stay between the battleaward
            // list and continuityaward.
            continuitytimes = fs.GetInt();
            continuityaward = new cfg.cmd.action.MultiBonus(fs);
		}

        /// <summary>
        /// Returns the fixed TYPEID so callers can tell this concrete class apart through the
        /// CfgObject base.
        /// </summary>
        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
