/*
 * Reads a whole task definition: id and file path, then five nested records built one after
 * another from the same stream: TaskBase, TaskAccept, TaskFailed, TaskComplete and TaskReward.
 * Each nested constructor consumes its own part and leaves the stream at the start of the next, so
 * the order here must match the serialized order.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务基表
     */
    public sealed partial class Task : CfgObject
    {
        public const int TYPEID = 582025060;
        /**
         * 任务号
         */
        public readonly int id;
        /**
         * 任务文件路径
         */
        public readonly string filepath;
        /**
         * 基础信息
         */
        public readonly TaskBase basic;
        /**
         * 任务接取
         */
        public readonly TaskAccept accept;
        /**
         * 任务失败
         */
        public readonly TaskFailed failed;
        /**
         * 任务完成
         */
        public readonly TaskComplete complete;
        /**
         * 任务奖励
         */
        public readonly TaskReward reward;
        /**
         * 任务信息
         *
         * \param fs
         */
        public Task(DataStream fs)
        {
            id = fs.GetInt();
            filepath = fs.GetString();
            basic = new TaskBase(fs);
            accept = new TaskAccept(fs);
            failed = new TaskFailed(fs);
            complete = new TaskComplete(fs);
            reward = new TaskReward(fs);
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
