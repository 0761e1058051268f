/*
 * Carries only compile-time constants. The constructor reads nothing, so it takes no data from the
 * stream, and MAX_EQUIP_SKILL_NUM stays 6 whatever data is loaded.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 技能只有1条配置，已经是常量了，不需要ConstTable
/// </summary>
public sealed class Const :  CfgObject 
{
    public const int TYPEID = 1524563676;

    /// <summary>
    /// 能够装备的最大技能数
    /// </summary>
    public const int MAX_EQUIP_SKILL_NUM = 6;

    public Const(DataStream fs)
    {
    }

    public override int GetTypeId() => TYPEID;
}

}
