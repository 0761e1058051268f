/*
 * A fixed spawn point read as two Vector3 values, position then orientation.
 */
namespace cfg.map
{
    /// <summary>
    /// 固定坐标
    /// </summary>
    public sealed class FixedPoint : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1797001928;


        /// <summary>
        /// 坐标
        /// </summary>
        public readonly Vector3 position;

        /// <summary>
        /// 朝向
        /// </summary>
        public readonly Vector3 orientation;


        public FixedPoint(DataStream fs)
        {
            // Swapping these two reads would exchange position and orientation without any error.
            position = new Vector3(fs);
            orientation = new Vector3(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
