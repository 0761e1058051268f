/*
 * Reads a task's basic settings and attached content in a fixed sequence: name and two type ints,
 * eight bool flags, three count-related ints, given items, a CallNpcInfo, monster controllers,
 * three ShowHideData blocks, three dialogue lists, the HintInfo, three shout lists, and a final
 * ring-task string. Every list is a count followed by its elements, and each nested record reads
 * its own part from the same stream. The read order differs from the field declaration order, so
 * the constructor body, not the field list, is the reference for the layout.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务基本信息
     */
    public sealed partial class TaskBase : CfgObject
    {
        public const int TYPEID = 1505372245;
        /**
         * 任务名称
         */
        public readonly string name;
        /**
         * 任务类型
         */
        public readonly int tasktype;
        /**
         * 任务类型
         */
        public readonly int contenttype;
        /**
         * 是否可以放弃
         */
        public readonly bool canbecancle;
        /**
         * 可查询
         */
        public readonly bool canbesearch;
        /**
         * 隐藏
         */
        public readonly bool hidetask;
        /**
         * 自动接取
         */
        public readonly bool autobetrigger;
        /**
         * 可关闭 = 0;
         */
        public readonly bool close;
        /**
         * 自动寻路
         */
        public readonly bool autopathfind;
        /**
         * 是否计算任务完成次数 
         */
        public readonly bool finishedtaskcount;
        /**
         * 是否自动交付
         */
        public readonly bool autofinish;
        /**
         * 计数类型 
         */
        public readonly int counttype;
        /**
         * 计数限制次数
         */
        public readonly int countlimit;
        /**
         * 重置计数器的计数器没有0
         */
        public readonly int resetcounttimerid;
        /**
         * 召唤NPC
         */
        public readonly CallNpcInfo callnpc;
        /**
         * NPC显示隐藏
         */
        public readonly ShowHideData npcshowhide;
        /**
         * 任务物件
         */
        public readonly ShowHideData mineshowhide;
        /**
         * 特效显示隐藏
         */
        public readonly ShowHideData gfxshowhide;
        /**
         * 任务提示
         */
        public readonly HintInfo hints;
        public readonly string ringtasktalk;
        /**
         * 提供物品
         */
        public readonly List<ItemInfo> givenitem = new List<ItemInfo>();
        /**
         * 怪物出现条件
         */
        public readonly List<MonsterController> monstercontroller = new List<MonsterController>();
        /**
         * 接取任务NPC对话
         */
        public readonly List<DialogueInfo> npcdialogue = new List<DialogueInfo>();
        /**
         * 没有完成NPC对话
         */
        public readonly List<DialogueInfo> undone = new List<DialogueInfo>();
        /**
         * 任务成功时NPC对话
         */
        public readonly List<DialogueInfo> success = new List<DialogueInfo>();
        /**
         * 任务已接受的喊话
         */
        public readonly List<DialogueInfo> shoutaccepted = new List<DialogueInfo>();
        /**
         * 任务未提交的喊话
         */
        public readonly List<DialogueInfo> shoutuncommitted = new List<DialogueInfo>();
        /**
         * 任务已完成的喊话
         */
        public readonly List<DialogueInfo> shoutcompleted = new List<DialogueInfo>();
        /**
         * 基础信息
         *
         * \param fs
         */
        public TaskBase(DataStream fs)
        {
            name = fs.GetString();
            tasktype = fs.GetInt();
            contenttype = fs.GetInt();
            // The eight flags are read back to back in this order. Because all of them are bools,
            // reordering the reads would silently reassign values instead of causing a read error.
            canbecancle = fs.GetBool();
            canbesearch = fs.GetBool();
            hidetask = fs.GetBool();
            autobetrigger = fs.GetBool();
            close = fs.GetBool();
            autopathfind = fs.GetBool();
            finishedtaskcount = fs.GetBool();
            autofinish = fs.GetBool();
            counttype = fs.GetInt();
            countlimit = fs.GetInt();
            resetcounttimerid = fs.GetInt();
            // givenitem is declared after hints and ringtasktalk, but it is read here, before
            // callnpc.
            int _givenitem = fs.GetInt();
            while (_givenitem-- > 0)
            {
                givenitem.Add(new ItemInfo(fs));
            }
            // callnpc is constructed for every task, so the stream always holds a full CallNpcInfo
            // of seven values at this point.
            callnpc = new CallNpcInfo(fs);
            // Monster controllers come after callnpc and before the show/hide blocks.
            int _monstercontroller = fs.GetInt();
            while (_monstercontroller-- > 0)
            {
                monstercontroller.Add(new MonsterController(fs));
            }
            // The three ShowHideData blocks are read as NPC, mine, then effect; each one carries
            // its own list count before its map id and alias.
            npcshowhide = new ShowHideData(fs);
            mineshowhide = new ShowHideData(fs);
            gfxshowhide = new ShowHideData(fs);
            // npcdialogue, undone and success are read here, before hints, while the three shout
            // lists come after hints.
            int _npcdialogue = fs.GetInt();
            while (_npcdialogue-- > 0)
            {
                npcdialogue.Add(new DialogueInfo(fs));
            }
            int _undone = fs.GetInt();
            while (_undone-- > 0)
            {
                undone.Add(new DialogueInfo(fs));
            }
            int _success = fs.GetInt();
            while (_success-- > 0)
            {
                success.Add(new DialogueInfo(fs));
            }
            // hints reads three strings that sit between the success list and the shoutaccepted
            // list.
            hints = new HintInfo(fs);
            int _shoutaccepted = fs.GetInt();
            while (_shoutaccepted-- > 0)
            {
                shoutaccepted.Add(new DialogueInfo(fs));
            }
            int _shoutuncommitted = fs.GetInt();
            while (_shoutuncommitted-- > 0)
            {
                shoutuncommitted.Add(new DialogueInfo(fs));
            }
            int _shoutcompleted = fs.GetInt();
            while (_shoutcompleted-- > 0)
            {
                shoutcompleted.Add(new DialogueInfo(fs));
            }
            // ringtasktalk is declared before the lists but is read last, after every other field.
            ringtasktalk = fs.GetString();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
