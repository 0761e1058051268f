/*
 * Necklace adds only its type ID; all fields come from the Accessory base constructor.
 */
namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class Necklace : Accessory
{

    public const int TYPEID = -1032898466;

    public Necklace(DataStream fs) : base(fs)
    {
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
