/*
 * A curve stored as an ordered vertex list. One count is read, then that many BeizerVertex
 * records, and the list keeps stream order.
 */
using System.Collections.Generic;

namespace cfg.map
{
    /// <summary>
    /// 贝蛇曲线
    /// </summary>
    public sealed class BezierCurve : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 393426452;


        public readonly System.Collections.Generic.List<BeizerVertex> vertices = new System.Collections.Generic.List<BeizerVertex>();


        public BezierCurve(DataStream fs)
        {

            // A count of zero or below leaves the curve with no vertices.
            int count6 = fs.GetInt();
            while(count6-- > 0)
            {
                vertices.Add(new BeizerVertex(fs));
            }
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
