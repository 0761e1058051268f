/*
 * One vertex of a curve: a position plus left and right control points. These are read as three
 * Vector3 values in that order.
 */
namespace cfg.map
{
    /// <summary>
    /// 贝蛇曲线顶点
    /// </summary>
    public sealed class BeizerVertex : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1775698655;


        /// <summary>
        /// 坐标
        /// </summary>
        public readonly Vector3 position;

        /// <summary>
        /// 左控制点
        /// </summary>
        public readonly Vector3 leftctrl;

        /// <summary>
        /// 右控制点
        /// </summary>
        public readonly Vector3 rightctrl;


        public BeizerVertex(DataStream fs)
        {
            // Each Vector3 consumes its own values, so swapping these lines swaps the points
            // without any error.
            position = new Vector3(fs);
            leftctrl = new Vector3(fs);
            rightctrl = new Vector3(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
