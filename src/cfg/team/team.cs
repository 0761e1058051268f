/*
 * Reads team configuration as five ints in declaration order: required level, maximum members,
 * nearby team and nearby player search limits, and search radius. ReFollowTime and FollowDistance
 * are compile-time constants rather than stream data, so changing them means rebuilding the code
 * that uses them.
 */
using MCDataStreamLib;

namespace cfg.team
{
    /**
     * 队伍常量配置
     */
    public sealed partial class team : CfgObject
    {
        public const int TYPEID = 226349636;
        /**
         * 成员跟随目标重新寻路的间隔时间
         */
        public const int ReFollowTime = 1;
        /**
         * 成员跟随目标时与目标保持的距离
         */
        public const int FollowDistance = 2;
        /**
         * 队伍开放等级
         */
        public readonly int requirelevel;
        /**
         * 一支队伍最大人数
         */
        public readonly int teammembermaxcount;
        /**
         * 每次搜索附近组队的最大数量
         */
        public readonly int findnearbyteammaxcount;
        /**
         * 每次搜索附近单个玩家的最大数量
         */
        public readonly int findnearbyplayermaxcount;
        /**
         * 组队搜索的范围
         */
        public readonly int findradius;
        public team(DataStream fs)
        {
            requirelevel = fs.GetInt();
            teammembermaxcount = fs.GetInt();
            findnearbyteammaxcount = fs.GetInt();
            findnearbyplayermaxcount = fs.GetInt();
            // findradius is read as an int, so a fractional radius cannot be stored.
            findradius = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
