namespace cfg.huiwu
{
    /// <summary>
    /// 决赛每轮的时间控制
    /// </summary>
    public sealed class BattleTimeControler : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1679665255;


        /// <summary>
        /// 第几轮比赛
        /// </summary>
        public readonly int round;

        /// <summary>
        /// 每轮等待报名的时间
        /// </summary>
        public readonly int wait;

        /// <summary>
        /// 战斗时间
        /// </summary>
        public readonly int battle;

        /// <summary>
        /// 轮间休息时间，这个时间不可见(客户端为了播放动画可见)
        /// </summary>
        public readonly int relax;


        /// <summary>
        /// Four ints in fixed order: round, wait, battle, relax. Their units are not set here.
        /// </summary>
        public BattleTimeControler(DataStream fs)
        {
            round = fs.GetInt();
            wait = fs.GetInt();
            battle = fs.GetInt();
            relax = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
