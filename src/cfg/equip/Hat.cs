namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// Sheet:头盔
/// </summary>
public sealed class Hat : MainEquip
{

    public const int TYPEID = 1521777331;

    /// <summary>
    /// A hat adds no fields of its own; all data comes from MainEquip.
    /// </summary>
    public Hat(DataStream fs) : base(fs)
    {
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
