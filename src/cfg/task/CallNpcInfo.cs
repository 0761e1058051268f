/*
 * Reads a summoned-NPC spec: the NPC id, then a nested LocationPointData that reads three floats
 * and a map id from the same stream, then two int lifetimes, callnpclifetime before lifetime.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 召唤怪物信息
     */
    public sealed partial class CallNpcInfo : CfgObject
    {
        public const int TYPEID = -1331384270;
        public readonly int npcid;
        public readonly LocationPointData callnpclocation;
        public readonly int callnpclifetime;
        public readonly int lifetime;
        /**
         * 召唤NPC
         *
         * \param fs
         */
        public CallNpcInfo(DataStream fs)
        {
            npcid = fs.GetInt();
            callnpclocation = new LocationPointData(fs);
            callnpclifetime = fs.GetInt();
            lifetime = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
