/*
 * Reads a point as x, y and z floats followed by an int world map id. Several task records embed
 * it and hand it their own stream, so changing this four-value layout means changing every one of
 * those records too.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 点配置
     */
    public sealed partial class LocationPointData : CfgObject
    {
        public const int TYPEID = -659405402;
        /**
         * 区域坐标x
         */
        public readonly float x;
        /**
         * 区域坐标y
         */
        public readonly float y;
        /**
         * 区域坐标z
         */
        public readonly float z;
        /**
         * 区域id
         */
        public readonly int worldmapid;
        /**
         * 点配置
         *
         * \param fs
         */
        public LocationPointData(DataStream fs)
        {
            x = fs.GetFloat();
            y = fs.GetFloat();
            z = fs.GetFloat();
            worldmapid = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
