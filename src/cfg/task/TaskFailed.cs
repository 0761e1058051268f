using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务失败
     */
    public sealed partial class TaskFailed : CfgObject
    {
        public const int TYPEID = -627022655;
        /**
         * 角色死亡失败
         */
        public readonly bool roledead;
        /**
         * 玩家下线失败
         */
        public readonly bool playeroffline;
        /**
         * 任务失败
         *
         * \param fs
         */
        public TaskFailed(DataStream fs)
        {
            // Two flags: fail on role death, then fail on going offline.
            roledead = fs.GetBool();
            playeroffline = fs.GetBool();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
