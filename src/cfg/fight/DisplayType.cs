/*
 * Holds int constants for display modes, with NULL as -1 and the others from 1 to 3; none uses 0.
 */
namespace cfg.fight { 
public sealed class DisplayType
{
    public const int NULL = -1;
    public const int NORMAL = 1;
    public const int ROUND = 2;
    public const int PERCENT = 3;
}
}
