namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class Jewelry : CfgObject
{

    public const int TYPEID = 314283490;
    /// <summary>
    /// 异宝ID
    /// </summary>
    public readonly int jewelryid;
    /// <summary>
    /// 名称
    /// </summary>
    public readonly string jewelryname;
    /// <summary>
    /// 图标名称
    /// </summary>
    public readonly string icon;
    /// <summary>
    /// 说明
    /// </summary>
    public readonly string introduce;
    /// <summary>
    /// 品质
    /// </summary>
    public readonly int quality;
    /// <summary>
    /// 属性类别
    /// </summary>
    public readonly int propertytype;
    /// <summary>
    /// 初始属性加成值
    /// </summary>
    public readonly float basicvalue;
    /// <summary>
    /// 属性加成不成熟加成数值
    /// </summary>
    public readonly float maturerate;
    /// <summary>
    /// 单次喂养品质（未成熟属性加成）增加经验值
    /// </summary>
    public readonly int quatilyexp;

    /// <summary>
    /// All nine fields are scalars or strings read in declaration order.
    /// </summary>
    public Jewelry(DataStream fs)
    {
        jewelryid = fs.GetInt();
        jewelryname = fs.GetString();
        icon = fs.GetString();
        introduce = fs.GetString();
        quality = fs.GetInt();
        propertytype = fs.GetInt();
        basicvalue = fs.GetFloat();
        maturerate = fs.GetFloat();
        quatilyexp = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
