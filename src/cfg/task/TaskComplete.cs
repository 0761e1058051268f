/*
 * Reads a task's completion conditions: mode, NPC id, role level, money, and prestige type and
 * amount as ints; then counted collect items, a kill-monster flag, counted KillMonsterData, a
 * random-kill flag, two LocationRangeData boxes, counted special events, and a final finish-all
 * flag. Collect items are kept both in a list and in a map keyed by item id.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务完成
     */
    public sealed partial class TaskComplete : CfgObject
    {
        public const int TYPEID = 1746727101;
        /**
         * 完成方式
         */
        public readonly int mode;
        /**
         * 交任务NPC
         */
        public readonly int npcid;
        /**
         * 需求角色等级
         */
        public readonly int rolelevel;
        /**
         * 需求角色银币
         */
        public readonly int rolemoney;
        /**
         * 威望类型
         */
        public readonly int prestigetype;
        public readonly int prestige;
        /**
         * 提交物品
         */
        public readonly List<ItemInfo> collectitem = new List<ItemInfo>();
        /// <summary>
        /// Shares its ItemInfo objects with collectitem and holds one entry per distinct itemid. A
        /// second item whose itemid is already present makes Dictionary.Add throw, which ends
        /// construction.
        /// </summary>
        public readonly Dictionary<int, ItemInfo> collectitem_itemid = new Dictionary<int, ItemInfo>();
        /**
         * 杀怪需求
         */
        public readonly bool needkillmonster;
        /**
         * 任意怪物类型
         */
        public readonly List<KillMonsterData> killmonster = new List<KillMonsterData>();
        /**
         * 任意击杀怪物
         */
        public readonly bool randomkillmonster;
        /**
         * 任务范围
         */
        public readonly LocationRangeData location;
        public readonly LocationRangeData npclocation;
        /**
         * 特殊事件需求
         */
        public readonly List<FinishSpecialEventData> finishspecialevent = new List<FinishSpecialEventData>();
        /**
         * 交付条件是否需要满足所有 
         */
        public readonly bool finishall;
        /**
         * 任务完成
         *
         * \param fs
         */
        public TaskComplete(DataStream fs)
        {
            mode = fs.GetInt();
            npcid = fs.GetInt();
            rolelevel = fs.GetInt();
            rolemoney = fs.GetInt();
            prestigetype = fs.GetInt();
            prestige = fs.GetInt();
            int _collectitem = fs.GetInt();
            while (_collectitem-- > 0)
            {
                ItemInfo dest_collectitem = new ItemInfo(fs);
                collectitem.Add(dest_collectitem);
                collectitem_itemid.Add(dest_collectitem.itemid , dest_collectitem);
            }
            // needkillmonster is read separately from the killmonster count, so the flag and the
            // list size come from different stream values.
            needkillmonster = fs.GetBool();
            int _killmonster = fs.GetInt();
            while (_killmonster-- > 0)
            {
                killmonster.Add(new KillMonsterData(fs));
            }
            randomkillmonster = fs.GetBool();
            location = new LocationRangeData(fs);
            // location is read before npclocation, and each one consumes seven values: six floats
            // and a map id.
            npclocation = new LocationRangeData(fs);
            int _finishspecialevent = fs.GetInt();
            while (_finishspecialevent-- > 0)
            {
                finishspecialevent.Add(new FinishSpecialEventData(fs));
            }
            // finishall is the last value read for this record; when Task reads the stream,
            // TaskReward starts right after it.
            finishall = fs.GetBool();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
