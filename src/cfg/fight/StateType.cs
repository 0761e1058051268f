/*
 * Holds int constants with NULL as -1 and contiguous values 0 to 11. STATE_TYPE_NUM is 12, one
 * past the last value, so it equals the number of real entries, as ABILITY_TYPE_NUM does in
 * AbilityType.
 */
namespace cfg.fight { 
/// <summary>
/// 状态类型
/// </summary>
public sealed class StateType
{
    public const int NULL = -1;
    public const int ENTER_PROTECT = 0;
    public const int NOT_FIGHT = 1;
    public const int DORMANT = 2;
    public const int CANNOT_MOVE = 3;
    public const int CANNOT_SKILL = 4;
    public const int FAINT = 5;
    public const int FREEZE = 6;
    public const int SILENCE = 7;
    public const int ITEM_FORBID = 8;
    public const int INVINCIBLE = 9;
    public const int THERPAY_FORBID = 10;
    public const int HARMFUL_FORBID = 11;
    public const int STATE_TYPE_NUM = 12;
}
}
