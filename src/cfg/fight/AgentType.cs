/*
 * The agent kinds are distinct powers of two, so they can be combined with bitwise OR and tested
 * with AND; for example, PLAYER | PET is 65.
 */
namespace cfg.fight { 
/// <summary>
/// 战斗实体类型
/// </summary>
public sealed class AgentType
{
    public const int NULL = -1;
    public const int PLAYER = 1;
    public const int MONSTER = 2;
    public const int NPC = 4;
    public const int ITEM = 8;
    public const int MINE = 16;
    public const int FAKE_PLAYER = 32;
    public const int PET = 64;
    public const int RUNE = 128;
}
}
