/*
 * Lists platform codes: NONE is 0, and the platform values run consecutively from 100 to 110 with
 * no gaps.
 */
namespace Game
{
    public enum EPlatformType
    {
        EPLATFORMTYPE_NONE = 0,
        EPLATFORMTYPE_TIGER = 100,
        EPLATFORMTYPE_91 = 101,
        EPLATFORMTYPE_PP = 102,
        EPLATFORMTYPE_360 = 103,
        EPLATFORMTYPE_DOWNJOY = 104,
        EPLATFORMTYPE_MI = 105,

        EPLATFORMTYPE_UC = 106,
        EPLATFORMTYPE_PP2 = 107,
        EPLATFORMTYPE_WDJ = 108,
        EPLATFORMTYPE_TONGBU = 109,
        EPLATFORMTYPE_BAIDU = 110
    }
}
