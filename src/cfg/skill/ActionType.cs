/*
 * Lists action type codes as int constants from 0 to 8, with NULL as -1. The class holds no
 * instance state and reads no stream.
 */
namespace cfg.skill {
using Bright.Serialization;

/// <summary>
/// 动作类型enum
/// </summary>
public sealed class ActionType  {
    public const int NULL = -1;

    public const int IMMEDIATELY = 0;

    public const int FLY = 1;

    public const int CALLBACK = 2;

    public const int KEEPCALL = 3;

    public const int BOMB = 4;

    public const int RAY = 5;

    public const int QTE = 6;

    public const int SPRINT = 7;

    public const int TALISMAN = 8;

    public ActionType() { }
}

}
