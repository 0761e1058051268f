/*
 * A curve with a number. The id int is read first, then a BezierCurve that reads its own vertex
 * count and vertices. EctypeCurveSet keys its curves by this id.
 */
namespace cfg.map
{
    /// <summary>
    /// 编号的贝蛇曲线
    /// </summary>
    public sealed class IndexedBezierCurve : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1669381723;


        /// <summary>
        /// 编号
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 贝厕曲线
        /// </summary>
        public readonly BezierCurve curve;


        public IndexedBezierCurve(DataStream fs)
        {
            id = fs.GetInt();
            curve = new BezierCurve(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
