/*
 * Holds int constants for camps, with NULL as -1 and the others running from ENEMY at 0 to
 * PLAYER_BLUE at 3.
 */
namespace cfg.fight { 
public sealed class CampType
{
    public const int NULL = -1;
    public const int ENEMY = 0;
    public const int PLAYER = 1;
    public const int PLAYER_RED = 2;
    public const int PLAYER_BLUE = 3;
}
}
