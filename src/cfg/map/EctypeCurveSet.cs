/*
 * A numbered set of curves. After the id, a count of IndexedBezierCurve records follows, and each
 * one is stored both in a list in stream order and in a dictionary keyed by its id.
 */
using System.Collections.Generic;

namespace cfg.map
{
    /// <summary>
    /// 曲线集
    /// </summary>
    public sealed class EctypeCurveSet : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -928630105;


        /// <summary>
        /// 曲线集ID
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 曲线集
        /// </summary>
        public readonly System.Collections.Generic.List<IndexedBezierCurve> curves = new System.Collections.Generic.List<IndexedBezierCurve>();

        /// <summary>
        /// 曲线集
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<int, IndexedBezierCurve> curves_id = new System.Collections.Generic.Dictionary<int, IndexedBezierCurve>();


        public EctypeCurveSet(DataStream fs)
        {
            id = fs.GetInt();

            int count8 = fs.GetInt();
            while(count8-- > 0)
            {
                IndexedBezierCurve element = new IndexedBezierCurve(fs);
                curves.Add(element);
                // Dictionary.Add throws on a repeated curve id, so a set containing ids 1, 2, 1
                // fails on the third curve.
                curves_id.Add(element.id, element);
            }
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
