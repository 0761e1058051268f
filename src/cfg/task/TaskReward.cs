/*
 * Reads a task's rewards in this order: money, ingot and exp; a nested RewardItem; title id and
 * delete flag; a task id; a LocationPointData transfer target; a refresh flag; prestige type and
 * amount; broadcast type and text; counted monster controllers; faction exp; counted skill
 * rewards; and counted profession-specific items. Each nested record and list reads from the same
 * stream in this sequence.
 */
using System.Collections.Generic;

using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务奖励
     */
    public sealed partial class TaskReward : CfgObject
    {
        public const int TYPEID = -279371853;
        /**
         * 银币
         */
        public readonly int money;
        /**
         * 金币
         */
        public readonly int ingot;
        /**
         * 经验
         */
        public readonly int exp;
        public readonly RewardItem rewarditem;
        /**
         * 成就称号
         */
        public readonly int titleid;
        /**
         * 删除成就称号
         */
        public readonly bool deletetitle;
        /**
         * 删除当前的任务id
         */
        public readonly int taskid;
        /**
         * 传送坐标
         */
        public readonly LocationPointData transfertolocation;
        /**
         * 刷新任务库
         */
        public readonly bool refreshtasklibrary;
        public readonly int prestigetype;
        public readonly int prestige;
        /**
         * 控制怪物出现的条件
         */
        public readonly List<MonsterController> monstercontroller = new List<MonsterController>();
        /**
         * 下面两个如果广播类型为0表示不广播，广播类型为1为语音，为2为文本，为3为文字语音混合
         */
        public readonly int broadcasttype;
        /**
         * 广播内容
         */
        public readonly string broadcastcontent;
        /**
         * 门派增加的修为
         */
        public readonly int factionexp;
        /**
         * 技能信息
         */
        public readonly List<SkillInfo> rewardskill = new List<SkillInfo>();
        /**
         * 门派定制奖励
         */
        public readonly List<ItemInfo> professionrewarditem = new List<ItemInfo>();
        /**
         * 任务奖励
         *
         * \param fs
         */
        public TaskReward(DataStream fs)
        {
            money = fs.GetInt();
            ingot = fs.GetInt();
            exp = fs.GetInt();
            // RewardItem reads its three lists plus its total probability and flag here, so all of
            // it sits between exp and titleid in the stream.
            rewarditem = new RewardItem(fs);
            titleid = fs.GetInt();
            deletetitle = fs.GetBool();
            taskid = fs.GetInt();
            // transfertolocation is always read as a full point, so every reward row carries x, y,
            // z and a map id.
            transfertolocation = new LocationPointData(fs);
            refreshtasklibrary = fs.GetBool();
            prestigetype = fs.GetInt();
            prestige = fs.GetInt();
            // broadcasttype and broadcastcontent are declared after monstercontroller but are read
            // before it.
            broadcasttype = fs.GetInt();
            broadcastcontent = fs.GetString();
            int _monstercontroller = fs.GetInt();
            while (_monstercontroller-- > 0)
            {
                monstercontroller.Add(new MonsterController(fs));
            }
            // factionexp sits between the monster controller list and the skill list in the
            // stream.
            factionexp = fs.GetInt();
            int _rewardskill = fs.GetInt();
            while (_rewardskill-- > 0)
            {
                rewardskill.Add(new SkillInfo(fs));
            }
            int _professionrewarditem = fs.GetInt();
            while (_professionrewarditem-- > 0)
            {
                // Profession reward items use ItemInfo, which reads a professionbelongs value
                // along with each item.
                professionrewarditem.Add(new ItemInfo(fs));
            }
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
