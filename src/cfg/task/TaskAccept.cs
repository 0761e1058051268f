/*
 * Reads a task's acceptance conditions in this order: mode and NPC id; counted lists of
 * prerequisite and mutually exclusive task ids; a flag for whether any one prerequisite is enough;
 * counted title ids; accept-time ItemInfo rewards; seven ints for week, level bounds and prestige;
 * and a counted list of profession ids. Every list is an int count followed by that many elements,
 * and a count at or below zero yields an empty list.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务接取
     */
    public sealed partial class TaskAccept : CfgObject
    {
        public const int TYPEID = -768506484;
        /**
         * 是否禁用点击头像出发接取
         */
        public readonly int mode;
        /**
         * 接取任务时NPC id
         */
        public readonly int npcid;
        /**
         * 前任务id
         */
        public readonly List<int> pretaskid = new List<int>();
        /**
         * 互斥任务id
         */
        public readonly List<int> mutextaskid = new List<int>();
        /**
         * 达成前任务是全完成还是任意一个
         */
        public readonly bool finishanyonepretask;
        /**
         * 开启这个任务所需的成就id
         */
        public readonly List<int> titleid = new List<int>();
        /**
         * 可获物品
         */
        public readonly List<ItemInfo> acceptrewarditem = new List<ItemInfo>();
        public readonly int week;
        public readonly int rolelevelmin;
        public readonly int rolelevelmax;
        public readonly int factionlevelmin;
        public readonly int factionlevelmax;
        public readonly int prestigetype;
        public readonly int prestige;
        /**
         * 需要的门派id
         */
        public readonly List<int> professionid = new List<int>();
        /**
         * 任务接取
         *
         * \param fs
         */
        public TaskAccept(DataStream fs)
        {
            mode = fs.GetInt();
            npcid = fs.GetInt();
            int _pretaskid = fs.GetInt();
            while (_pretaskid-- > 0)
            {
                pretaskid.Add(fs.GetInt());
            }
            int _mutextaskid = fs.GetInt();
            while (_mutextaskid-- > 0)
            {
                mutextaskid.Add(fs.GetInt());
            }
            // finishanyonepretask sits between the two task-id lists and the title list in the
            // stream, so moving its read would shift every later field.
            finishanyonepretask = fs.GetBool();
            int _titleid = fs.GetInt();
            while (_titleid-- > 0)
            {
                titleid.Add(fs.GetInt());
            }
            int _acceptrewarditem = fs.GetInt();
            while (_acceptrewarditem-- > 0)
            {
                acceptrewarditem.Add(new ItemInfo(fs));
            }
            // These seven ints are read in declaration order: week, role level min and max,
            // faction level min and max, prestige type, and prestige.
            week = fs.GetInt();
            rolelevelmin = fs.GetInt();
            rolelevelmax = fs.GetInt();
            factionlevelmin = fs.GetInt();
            factionlevelmax = fs.GetInt();
            prestigetype = fs.GetInt();
            prestige = fs.GetInt();
            int _professionid = fs.GetInt();
            while (_professionid-- > 0)
            {
                professionid.Add(fs.GetInt());
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
