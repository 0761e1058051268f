/*
 * Groups title type codes as int constants from 1 to 6, with NULL as -1. The class has no fields
 * and reads no stream.
 */
namespace cfg.role {
using Bright.Serialization;


/// <summary>
/// 称号类型
/// </summary>
public sealed class TitleType  {
    public const int NULL = -1;

    public const int TASK = 1;

    public const int IDOL = 2;

    public const int ACHIEVEMENT = 3;

    public const int ACTIVITY = 4;

    public const int RANK = 5;

    public const int ARENA = 6;

    public TitleType() { }
}

}
