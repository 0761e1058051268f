/*
 * Ring adds only its type ID; all fields come from the Accessory base constructor.
 */
namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class Ring : Accessory
{

    public const int TYPEID = -69237480;

    public Ring(DataStream fs) : base(fs)
    {
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
