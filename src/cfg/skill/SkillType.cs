/*
 * Skill type codes: ACTIVE 1, PASSIVE 2, NULL -1. The class holds no state.
 */
namespace cfg.skill {
using Bright.Serialization;

/// <summary>
/// 技能类型enum
/// </summary>
public sealed class SkillType  {
    public const int NULL = -1;

    public const int ACTIVE = 1;

    public const int PASSIVE = 2;

    public SkillType() { }
}

}
