namespace cfg.equip 
{
using cfg.cmd.action;

/// <summary>
/// 装备 饰品 
/// Generated from excel
/// Sheet:装备系统通用表
/// </summary>
public abstract class Equip : CfgObject
{

    /// <summary>
    /// 最大强化等级
    /// </summary>
    public const int MAX_APPEND_LEVEL = 90;
    /// <summary>
    /// 最大炼化等级
    /// </summary>
    public const int MAX_ANNEAL_LEVEL = 20;
    /// <summary>
    /// 升级花费的道具ID
    /// </summary>
    public const int UPGRADE_COST_ITEM = 10400007;
    /// <summary>
    /// 分解所得货币类型
    /// </summary>
    public const int DISASSEMBLY_CURRENCY = 10200004;
    /// <summary>
    /// 抛弃所得货币类型
    /// </summary>
    public const int ABANDON_CURRENCY = 10200002;
    /// <summary>
    /// 抛弃一 装备的货币数量
    /// </summary>
    public const int ABANDON_COST = 10;
    /// <summary>
    /// 最低升级装备等级（不含
    /// </summary>
    public const int MIN_UPGRADE_LEVEL = 75;
    /// <summary>
    /// 升级的装备等级差
    /// </summary>
    public const int UPGRADE_DELTA_LEVEL = 15;
    /// <summary>
    /// 最大升级装备等级（含
    /// </summary>
    public const int MAX_UPGRADE_LEVEL = 90;
    /// <summary>
    /// ID
    /// </summary>
    public readonly int id;
    /// <summary>
    /// 道具名字
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 物品显示的名字
    /// </summary>
    public readonly string displayname;
    /// <summary>
    /// 道具图标
    /// </summary>
    public readonly string icon;
    /// <summary>
    /// 物品等级
    /// </summary>
    public readonly int level;
    /// <summary>
    /// 装备类型
    /// </summary>
    public readonly int type;
    /// <summary>
    /// 装备的品质
    /// </summary>
    public readonly int quality;
    /// <summary>
    /// 道具售价
    /// </summary>
    public readonly int prize;
    /// <summary>
    /// 道具绑定状态
    /// </summary>
    public readonly BindType bindtype;
    /// <summary>
    /// 描述
    /// </summary>
    public readonly string introduction;
    /// <summary>
    /// 分解可得灵晶
    /// </summary>
    public readonly LingJing break2lingjing;

    /// <summary>
    /// This is the shared prefix for every equipment subclass. Subclass constructors run after it
    /// and continue reading from the same stream position.
    /// </summary>
    public Equip(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        displayname = fs.GetString();
        icon = fs.GetString();
        level = fs.GetInt();
        type = fs.GetInt();
        quality = fs.GetInt();
        prize = fs.GetInt();
        // The BindType and LingJing records are read inline, so their sizes decide where later
        // fields start.
        bindtype = new BindType(fs);
        introduction = fs.GetString();
        break2lingjing = new LingJing(fs);
    }

}

}
