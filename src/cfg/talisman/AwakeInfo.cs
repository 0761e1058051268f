/*
 * Reads one awakening entry from a DataStream: the cost, the display text, then a count followed
 * by that many EquipPropertyData records, appended in stream order.
 */
using System.Collections.Generic;

using MCDataStreamLib;

using cfg.equip;

namespace cfg.talisman
{
    /**
     * 天显配置
     */
    public sealed partial class AwakeInfo : CfgObject
    {
        public const int TYPEID = 1562827648;
        /**
         * 消耗天印值
         */
        public readonly int talismancost;
        /**
         * 天显对应的文本
         */
        public readonly string displaytext;
        /**
         * 增加的属性
         */
        public readonly List<EquipPropertyData> gainability = new List<EquipPropertyData>();
        /**
         * 天显相关信息
         *
         * \param fs
         */
        public AwakeInfo(DataStream fs)
        {
            talismancost = fs.GetInt();
            displaytext = fs.GetString();
            // A count of zero or less leaves gainability empty, since the loop test fails before
            // any element is read.
            int _gainability = fs.GetInt();
            while (_gainability-- > 0)
            {
                gainability.Add(new EquipPropertyData(fs));
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
