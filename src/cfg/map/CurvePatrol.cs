/*
 * Patrol along a curve. The PatrolInfo base reads its values first, then curversetid, curverid and
 * patroltype follow as three ints.
 */
namespace cfg.map
{
    /// <summary>
    /// 沿曲线巡逻
    /// </summary>
    public sealed class CurvePatrol : PatrolInfo
    {

        /// 类型 ID，识别具体类用
        public const int TYPEID = 1557942495;


        public readonly int curversetid;

        public readonly int curverid;

        public readonly int patroltype;


        public CurvePatrol(DataStream fs) : base(fs)
        {
            curversetid = fs.GetInt();
            curverid = fs.GetInt();
            patroltype = fs.GetInt();
		}

        public override int GetTypeId()
        {
            return TYPEID;
        }
    }
}
