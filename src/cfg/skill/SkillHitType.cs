/*
 * Int codes for skill hit types, 1 to 4, with NULL as -1. The class holds no state.
 */
namespace cfg.skill {
using Bright.Serialization;

/// <summary>
/// 技能伤害效果类型enum
/// </summary>
public sealed class SkillHitType  {
    public const int NULL = -1;

    public const int NORMAL = 1;

    public const int OBJECT = 2;

    public const int CHARGE = 3;

    public const int HEAL = 4;

    public SkillHitType() { }
}

}
