/*
 * Reads one talisman awakening row: its id, then a count and that many AwakeInfo entries, each of
 * which reads its own nested property list from the same stream.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.talisman
{
    /**
     * 天显配置
     */
    public sealed partial class TalismanAwake : CfgObject
    {
        public const int TYPEID = 168864129;
        /**
         * 【主键id】
         */
        public readonly int id;
        /**
         * 天显信息
         */
        public readonly List<AwakeInfo> awakeinfo = new List<AwakeInfo>();
        /**
         * 天显相关信息
         *
         * \param fs
         */
        public TalismanAwake(DataStream fs)
        {
            id = fs.GetInt();
            int _awakeinfo = fs.GetInt();
            while (_awakeinfo-- > 0)
            {
                // Entries keep stream order, so index i is the i-th entry written.
                awakeinfo.Add(new AwakeInfo(fs));
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
