/*
 * Integer codes for exchange catalog categories. Each gear group is a general code followed by
 * three prefixed variants: WEAPON is 1 with its variants at 2 to 4, and CLOTH, HAT and SHOE start
 * at 5, 9 and 13.
 */
namespace cfg.exchange 
{
/// <summary>
/// 目录种类
/// </summary>
public sealed class Category
{

    public const int NULL = -1;
    public const int ALL = 0;
    public const int WEAPON = 1;
    public const int QINGYUNMENG_WEAPON = 2;
    public const int GUIWANGZONG_WEAPON = 3;
    public const int TIANYINSI_WEAPON = 4;
    public const int CLOTH = 5;
    public const int QINGYUNMENG_CLOTH = 6;
    public const int GUIWANGZONG_CLOTH = 7;
    public const int TIANYINSI_CLOTH = 8;
    public const int HAT = 9;
    public const int QINGYUNMENG_HAT = 10;
    public const int GUIWANGZONG_HAT = 11;
    public const int TIANYINSI_HAT = 12;
    public const int SHOE = 13;
    public const int QINGYUNMENG_SHOE = 14;
    public const int GUIWANGZONG_SHOE = 15;
    public const int TIANYINSI_SHOE = 16;
    public const int ACCESSORY = 17;
    public const int BANGLE = 18;
    public const int NECKLACE = 19;
    public const int RING = 20;
    public const int MATERIAL = 21;
    public const int TALISMAN = 22;
    public const int AMULET = 23;
    public const int PET = 24;
    /// <summary>
    /// TYPE_NUM is 25, one past the last code PET at 24, which equals the number of codes from ALL
    /// at 0 upward.
    /// </summary>
    public const int TYPE_NUM = 25;
};

}
