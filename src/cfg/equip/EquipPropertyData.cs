namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class EquipPropertyData : CfgObject
{

    public const int TYPEID = 1229267335;
    /// <summary>
    /// 装备属性类型
    /// </summary>
    public readonly int propertytype;
    /// <summary>
    /// 属性value
    /// </summary>
    public readonly float value;

    /// <summary>
    /// Exactly one int followed by one float is read. Every list of these records depends on that
    /// fixed size.
    /// </summary>
    public EquipPropertyData(DataStream fs)
    {
        propertytype = fs.GetInt();
        value = fs.GetFloat();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
