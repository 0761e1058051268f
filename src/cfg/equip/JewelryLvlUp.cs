/*
 * Reads three fixed fields in order from a DataStream: jewelrylvl and requireexp as ints, then
 * basicvalue as a float, with no variable-length parts.
 */
namespace cfg.equip 
{
/// <summary>
///
/// Generated from excel
/// Sheet:异宝升级
/// </summary>
public sealed class JewelryLvlUp : CfgObject
{

    public const int TYPEID = 843515291;
    public readonly int jewelrylvl;
    public readonly int requireexp;
    /// <summary>
    /// 初始属性加成值
    /// </summary>
    public readonly float basicvalue;

    public JewelryLvlUp(DataStream fs)
    {
        jewelrylvl = fs.GetInt();
        requireexp = fs.GetInt();
        basicvalue = fs.GetFloat();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
