namespace cfg.equip 
{
using cfg.cmd.condition;
using cfg.cmd.action;

/// <summary>
///
/// Generated from excel
/// Sheet:装备碎片总表
/// </summary>
public sealed class Fragment : CfgObject
{

    public const int TYPEID = 796215608;
    /// <summary>
    /// ID
    /// </summary>
    public readonly int id;
    /// <summary>
    /// 道具名字
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 道具图标
    /// </summary>
    public readonly string icon;
    /// <summary>
    /// 物品等级
    /// </summary>
    public readonly int level;
    /// <summary>
    /// 装备品质
    /// </summary>
    public readonly int quality;
    /// <summary>
    /// 道具售价
    /// </summary>
    public readonly int prize;
    /// <summary>
    /// 道具使用条件
    /// </summary>
    public readonly ProfessionLimit professionlimit;
    /// <summary>
    /// 道具绑定状态
    /// </summary>
    public readonly BindType bindtype;
    /// <summary>
    /// 描述
    /// </summary>
    public readonly string introduction;
    /// <summary>
    /// 道具叠加上限
    /// </summary>
    public readonly int maxpile;
    /// <summary>
    /// 是否可以卖
    /// </summary>
    public readonly bool cansell;
    /// <summary>
    /// 对应的母装备ID
    /// </summary>
    public readonly int equipID;
    /// <summary>
    /// 要求的数量
    /// </summary>
    public readonly int number;

    /// <summary>
    /// The fields are read in this record's own order, not the Equip layout. The profession limit
    /// comes before the bind type here.
    /// </summary>
    public Fragment(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        icon = fs.GetString();
        level = fs.GetInt();
        quality = fs.GetInt();
        prize = fs.GetInt();
        professionlimit = new ProfessionLimit(fs);
        bindtype = new BindType(fs);
        introduction = fs.GetString();
        maxpile = fs.GetInt();
        cansell = fs.GetBool();
        // This id refers to the equipment that the fragments combine into, with number giving how
        // many are needed.
        equipID = fs.GetInt();
        number = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
