/*
 * One level's upgrade requirement: an int level followed by two condition objects, XuNiBi then
 * ZaoHua. Both are built from the same stream, so their order here fixes the record layout.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 技能每级消耗物品
/// </summary>
public sealed class SkillLvlupData :  CfgObject 
{
    public const int TYPEID = 1513496797;

    public readonly  int requirelvl;

    public readonly  cfg.cmd.condition.XuNiBi requirecurrency1;

    public readonly  cfg.cmd.condition.ZaoHua requirecurrency2;

    public SkillLvlupData(DataStream fs)
    {
        requirelvl = fs.GetInt();
        requirecurrency1 = new cfg.cmd.condition.XuNiBi(fs);
        requirecurrency2 = new cfg.cmd.condition.ZaoHua(fs);
    }

    public override int GetTypeId() => TYPEID;
}

}
