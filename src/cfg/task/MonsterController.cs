/*
 * Reads a monster appearance control as an int controller id followed by a bool trigger flag;
 * TaskBase and TaskReward each read a counted list of these.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 怪物出现条件
     */
    public sealed partial class MonsterController : CfgObject
    {
        public const int TYPEID = 1474262935;
        /**
         * 控制id
         */
        public readonly int controllerid;
        /**
         * 是否触发
         */
        public readonly bool trigger;
        public MonsterController(DataStream fs)
        {
            controllerid = fs.GetInt();
            trigger = fs.GetBool();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
