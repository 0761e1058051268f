/*
 * Holds fixed strings naming four fragment sort keys and a descending rule for each; the
 * constructor reads nothing from the DataStream.
 */
namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// Sheet:碎片排序方式
/// </summary>
public sealed class FramentSortOrder : CfgObject
{

    public const int TYPEID = 1932772485;
    public const string ITEM_SORT_ORDER = "profession,quality,level,equiptype";
    public const string ITEM_SORT_RULE = "desc,desc,desc,desc";

    public FramentSortOrder(DataStream fs)
    {
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
