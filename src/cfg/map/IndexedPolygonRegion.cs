namespace cfg.map
{
    /// <summary>
    /// 编号的多边形区域
    /// </summary>
    public sealed class IndexedPolygonRegion : CfgObject
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = -1785432295;


        /// <summary>
        /// 编号
        /// </summary>
        public readonly int id;

        /// <summary>
        /// 是否允许在此区域执行PK操作
        /// </summary>
        public readonly bool allowpk;

        /// <summary>
        /// 是否允许在此区域骑乘
        /// </summary>
        public readonly bool allowride;

        /// <summary>
        /// 是否允许在此区域交易
        /// </summary>
        public readonly bool allowtrade;

        /// <summary>
        /// 多变行区域
        /// </summary>
        public readonly PolygonRegion polygon;


        /// <summary>
        /// The id comes first, then three bools in the order pk, ride, trade, then the polygon.
        /// </summary>
        public IndexedPolygonRegion(DataStream fs)
        {
            id = fs.GetInt();
            allowpk = fs.GetBool();
            allowride = fs.GetBool();
            allowtrade = fs.GetBool();
            polygon = new PolygonRegion(fs);
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
