namespace cfg.equip.weapon 
{
/// <summary>
///
/// Generated from excel
/// Sheet:【通用】武器模型总表
/// </summary>
public sealed class weapon : CfgObject
{

    public const int TYPEID = -1654405018;
    public readonly int id;
    /// <summary>
    /// 武器名称（程序不使用
    /// </summary>
    public readonly string weaponname;
    /// <summary>
    /// 左手武器模型（不用不填
    /// </summary>
    public readonly string lpath;
    /// <summary>
    /// 右手武器模型（不用不填
    /// </summary>
    public readonly string rpath;

    /// <summary>
    /// The record is an id followed by three strings. A path may be an empty string when that hand
    /// has no model.
    /// </summary>
    public weapon(DataStream fs)
    {
        id = fs.GetInt();
        weaponname = fs.GetString();
        lpath = fs.GetString();
        rpath = fs.GetString();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
