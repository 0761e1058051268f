/*
 * Reads one kill requirement: monster id and count, then drop item id and drop count as ints, drop
 * probability as a float, and finally two bools for the level-limit and team-pickup flags.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 任务杀怪需求
     */
    public sealed partial class KillMonsterData : CfgObject
    {
        public const int TYPEID = 1812338983;
        /**
         * 怪物id
         */
        public readonly int monsterid;
        /**
         * 杀怪个数
         */
        public readonly int monstercount;
        /**
         * 掉落物品id
         */
        public readonly int dropitemid;
        /**
         * 掉落物品个数
         */
        public readonly int dropitemcount;
        /**
         * 掉落概率
         */
        public readonly float probability;
        /**
         * 是否启用怪物等级限制
         */
        public readonly bool rolelevellimit;
        /**
         * 掉落是否只有自己能拾取(否则组队拾取)
         */
        public readonly bool droponeinteam;
        /**
         * 任务杀怪需求
         *
         * \param fs
         */
        public KillMonsterData(DataStream fs)
        {
            monsterid = fs.GetInt();
            monstercount = fs.GetInt();
            dropitemid = fs.GetInt();
            dropitemcount = fs.GetInt();
            probability = fs.GetFloat();
            // The drop fields and flags are read for every row, so each kill requirement always
            // carries all seven values, whatever they contain.
            rolelevellimit = fs.GetBool();
            droponeinteam = fs.GetBool();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
