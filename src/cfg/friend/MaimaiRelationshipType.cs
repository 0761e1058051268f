/*
 * Holds int constants, named as they stand, with NULL as -1 and contiguous values 1 to 10; none
 * uses 0, so 0 matches no entry.
 */
namespace cfg.friend { 
/// <summary>
/// 麦麦结拜称谓
/// </summary>
public sealed class MaimaiRelationshipType
{
    public const int NULL = -1;
    public const int BanLvNan = 1;
    public const int BanLvNv = 2;
    public const int YiXiong = 3;
    public const int YiJie = 4;
    public const int YiDi = 5;
    public const int YiMei = 6;
    public const int LanYan = 7;
    public const int HongYan = 8;
    public const int XiongDi = 9;
    public const int GuiMi = 10;
}
}
