/*
 * Reads three task hint strings in the order accepted, unaccepted, done. Because all three are
 * strings, reordering the reads would mix up the hints without causing any read error. TaskBase
 * reads one of these.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务提示
     */
    public sealed partial class HintInfo : CfgObject
    {
        public const int TYPEID = 441966132;
        /**
         * 任务已接时的任务提示
         */
        public readonly string acceptedhint;
        /**
         * 任务未接时的任务提示
         */
        public readonly string unacceptedhint;
        /**
         * 任务完成后的任务提示
         */
        public readonly string donehint;
        /**
         * 任务提示
         *
         * \param fs
         */
        public HintInfo(DataStream fs)
        {
            acceptedhint = fs.GetString();
            unacceptedhint = fs.GetString();
            donehint = fs.GetString();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
