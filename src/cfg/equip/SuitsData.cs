namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class SuitsData : CfgObject
{

    public const int TYPEID = 1006058984;
    /// <summary>
    /// 加成属性数据
    /// </summary>
    public readonly EquipPropertyData propertydata;
    /// <summary>
    /// 达到的件数需求
    /// </summary>
    public readonly int amountlimit;

    /// <summary>
    /// The embedded property record, an int and a float, is read before the amount.
    /// </summary>
    public SuitsData(DataStream fs)
    {
        propertydata = new EquipPropertyData(fs);
        amountlimit = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
