/*
 * Integer constants for ride types; NULL is -1, distinct from NONE at 0.
 */
namespace cfg.equip 
{
/// <summary>
/// 坐骑的骑乘类型
/// </summary>
public sealed class RideType
{

    public const int NULL = -1;
    public const int NONE = 0;
    public const int WALK = 1;
    public const int FLY = 2;
};

}
