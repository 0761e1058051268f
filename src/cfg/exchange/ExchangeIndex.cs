/*
 * Reads a catalog display node from a DataStream: its ID, an integer name, a display string and a
 * parent index, in that order.
 */
namespace cfg.exchange 
{
/// <summary>
///
/// Generated from excel
/// Sheet:交易所显示分类
/// </summary>
public sealed class ExchangeIndex : CfgObject
{

    public const int TYPEID = -1489575794;
    public readonly int id;
    public readonly int name;
    /// <summary>
    /// 交易所二级菜单中显示的名字
    /// </summary>
    public readonly string displayname;
    /// <summary>
    /// 父节点索引
    /// </summary>
    public readonly int parentindex;

    public ExchangeIndex(DataStream fs)
    {
        id = fs.GetInt();
        // Here name is read as an int, not a string; the text comes from displayname.
        name = fs.GetInt();
        displayname = fs.GetString();
        parentindex = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
