/*
 * Reads one special-event completion requirement in this order: event type, a requirement id whose
 * meaning depends on that type, a target id, a nested LocationPointData, the CG play type, a
 * required count and a description.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务完成特殊事件需求
     */
    public sealed partial class FinishSpecialEventData : CfgObject
    {
        public const int TYPEID = -983460995;
        /**
         * 特殊事件类型
         */
        public readonly int eventtype;
        /**
         * 需求id 依据EventType来定义这个id
         */
        public readonly int id;
        /**
         * 需求目标id
         */
        public readonly int targetid;
        /**
         * 需求地点
         */
        public readonly LocationPointData location;
        /**
         * 播放CG时用 表示激活类型
         */
        public readonly int playcgtype;
        /**
         * 要求完成的次数(包括全部类型)
         */
        public readonly int count;
        /**
         * 需求描述
         */
        public readonly string description;
        /**
         * 完成特殊事件需求
         *
         * \param fs
         */
        public FinishSpecialEventData(DataStream fs)
        {
            eventtype = fs.GetInt();
            id = fs.GetInt();
            targetid = fs.GetInt();
            // The nested location consumes its own four values before playcgtype is read, so this
            // layout must stay in step with LocationPointData.
            location = new LocationPointData(fs);
            playcgtype = fs.GetInt();
            count = fs.GetInt();
            description = fs.GetString();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
