/*
 * Holds int constants with NULL as -1 and contiguous values 0 to 9. ABILITY_TYPE_NUM is 10, one
 * past the last value, so it equals the number of real entries.
 */
namespace cfg.fight { 
/// <summary>
/// 状态能力类型
/// </summary>
public sealed class AbilityType
{
    public const int NULL = -1;
    public const int NORMAL_ATTACK = 0;
    public const int SKILL_ATTACK = 1;
    public const int USE_ITEM = 2;
    public const int MOVE = 3;
    public const int BEBUFFED = 4;
    public const int BEATTACKED = 5;
    public const int BESELECTED = 6;
    public const int AI = 7;
    public const int BEHEAL = 8;
    public const int BEHARMFUL = 9;
    public const int ABILITY_TYPE_NUM = 10;
}
}
