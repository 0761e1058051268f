/*
 * Holds int constants for attack kinds, with NULL as -1 and the others from 1 to 6; no entry uses
 * 0.
 */
namespace cfg.fight { 
/// <summary>
/// 攻击类型
/// </summary>
public sealed class AttackType
{
    public const int NULL = -1;
    public const int NORMAL = 1;
    public const int METAL = 2;
    public const int WOOD = 3;
    public const int EARTH = 4;
    public const int WATER = 5;
    public const int FIRE = 6;
}
}
