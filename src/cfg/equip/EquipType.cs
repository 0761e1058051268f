namespace cfg.equip 
{
/// <summary>
/// 装备的类型:手镯 项链 戒指 武器 衣服 帽子 鞋子
/// </summary>
public sealed class EquipType
{

    /// <summary>
    /// NULL is -1, so 0 is left unused as a type value.
    /// </summary>
    public const int NULL = -1;
    public const int BANGLE = 1;
    public const int NECKLACE = 2;
    public const int RING = 3;
    public const int WEAPON = 4;
    public const int CLOTH = 5;
    public const int HAT = 6;
    public const int SHOE = 7;
};

}
