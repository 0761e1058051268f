/*
 * Holds int constants for PK modes, with NULL as -1 and the others from 1 to 3; none uses 0.
 */
namespace cfg.fight { 
/// <summary>
/// PK状态
/// </summary>
public sealed class PKState
{
    public const int NULL = -1;
    public const int PEACE = 1;
    public const int FAMILY_AND_TEAM = 2;
    public const int TEAM = 3;
}
}
