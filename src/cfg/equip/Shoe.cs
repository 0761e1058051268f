namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// Sheet:鞋子
/// </summary>
public sealed class Shoe : MainEquip
{

    public const int TYPEID = -69208621;

    /// <summary>
    /// A shoe adds no fields of its own; all data comes from MainEquip.
    /// </summary>
    public Shoe(DataStream fs) : base(fs)
    {
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
