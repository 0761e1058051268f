/*
 * Reads a skill reward entry as two ints, skill id then skill level; TaskReward reads a counted
 * list of these.
 */
using MCDataStreamLib;

namespace cfg.task
{
    /**
     * 技能等级
     */
    public sealed partial class SkillInfo : CfgObject
    {
        public const int TYPEID = 1259183136;
        /**
         * 技能ID
         */
        public readonly int skillid;
        /**
         * 技能等级
         */
        public readonly int skilllevel;
        public SkillInfo(DataStream fs)
        {
            skillid = fs.GetInt();
            skilllevel = fs.GetInt();
        }
        public override int GetTypeId() { return TYPEID;}
    }
}
