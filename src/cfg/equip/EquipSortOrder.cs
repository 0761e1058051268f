/*
 * Carries fixed strings naming four equipment sort keys and a descending rule for each; the
 * constructor reads nothing from the stream.
 */
namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// Sheet:装备排序方式
/// </summary>
public sealed class EquipSortOrder : CfgObject
{

    public const int TYPEID = 1759705832;
    public const string EQUIP_SORT_ORDER = "profession,quality,level,type";
    public const string EQUIP_SORT_RULE = "desc,desc,desc,desc";

    public EquipSortOrder(DataStream fs)
    {
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
