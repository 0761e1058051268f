/*
 * Reads a box as all three minimums, then all three maximums, then the world map id. The
 * constructor does not compare minimums with maximums, so a row whose minx is greater than its
 * maxx is kept exactly as given.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 范围配置
     */
    public sealed partial class LocationRangeData : CfgObject
    {
        public const int TYPEID = 1319406291;
        /**
         * 区域坐标x的起点
         */
        public readonly float minx;
        /**
         * 区域坐标y的起点
         */
        public readonly float miny;
        /**
         * 区域坐标z的起点
         */
        public readonly float minz;
        /**
         * 区域坐标x的终点
         */
        public readonly float maxx;
        /**
         * 区域坐标y的终点
         */
        public readonly float maxy;
        /**
         * 区域坐标z的终点
         */
        public readonly float maxz;
        /**
         * 区域id
         */
        public readonly int worldmapid;
        /**
         * 范围配置
         *
         * \param fs
         */
        public LocationRangeData(DataStream fs)
        {
            minx = fs.GetFloat();
            miny = fs.GetFloat();
            minz = fs.GetFloat();
            // The order is minx, miny, minz, maxx, maxy, maxz, not paired per axis.
            maxx = fs.GetFloat();
            maxy = fs.GetFloat();
            maxz = fs.GetFloat();
            worldmapid = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
