/*
 * A numbered set of polygon regions. After the id, a count of IndexedPolygonRegion records
 * follows, and each one is stored both in a list in stream order and in a dictionary keyed by its
 * id.
 */
using System.Collections.Generic;

namespace cfg.map
{
    /// <summary>
    /// 地图区域集
    /// </summary>
    public sealed class EctypeRegionSet : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 580267418;


        /// <summary>
        /// 区域集id
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 多边形区域
        /// </summary>
        public readonly System.Collections.Generic.List<IndexedPolygonRegion> regions = new System.Collections.Generic.List<IndexedPolygonRegion>();

        /// <summary>
        /// 多边形区域
        /// </summary>
        public readonly System.Collections.Generic.Dictionary<int, IndexedPolygonRegion> regions_id = new System.Collections.Generic.Dictionary<int, IndexedPolygonRegion>();


        public EctypeRegionSet(DataStream fs)
        {
            id = fs.GetInt();

            int count9 = fs.GetInt();
            while(count9-- > 0)
            {
                IndexedPolygonRegion element = new IndexedPolygonRegion(fs);
                regions.Add(element);
                // Dictionary.Add throws on a repeated region id, so a set containing ids 1, 2, 1
                // fails on the third region.
                regions_id.Add(element.id, element);
            }
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
