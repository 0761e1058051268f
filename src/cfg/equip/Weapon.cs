namespace cfg.equip 
{
using cfg.cmd.condition;

/// <summary>
///
/// Generated from excel
/// Sheet:武器
/// </summary>
public sealed class Weapon : MainEquip
{

    public const int TYPEID = -1973632252;
    /// <summary>
    /// 左手
    /// </summary>
    public readonly string left;
    /// <summary>
    /// 右手
    /// </summary>
    public readonly string right;

    /// <summary>
    /// The base MainEquip fields are read first, then the left and right strings.
    /// </summary>
    public Weapon(DataStream fs) : base(fs)
    {
        left = fs.GetString();
        right = fs.GetString();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
