namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class FlyingSwordHeight : CfgObject
{

    public const int TYPEID = -1987938931;
    /// <summary>
    /// 门派
    /// </summary>
    public readonly int faction;
    /// <summary>
    /// 性别
    /// </summary>
    public readonly int gender;
    /// <summary>
    /// Y偏移
    /// </summary>
    public readonly float offsety;

    /// <summary>
    /// The record is two ints, faction then gender, followed by the float offset.
    /// </summary>
    public FlyingSwordHeight(DataStream fs)
    {
        faction = fs.GetInt();
        gender = fs.GetInt();
        offsety = fs.GetFloat();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
