namespace cfg.equip 
{
using System.Collections.Generic;
using cfg.cmd.condition;

/// <summary>
/// 衣服 鞋带 帽子 武器
/// Generated from excel
/// </summary>
public abstract class MainEquip : Equip
{

    public readonly ProfessionLimit professionlimit;
    /// <summary>
    /// 升级后装备ID
    /// </summary>
    public readonly int nextid;
    /// <summary>
    /// 额外装备ID
    /// </summary>
    public readonly int extraequipid;
    /// <summary>
    /// 升级所需货币数量
    /// </summary>
    public readonly XuNiBi upgradecurrencycost;
    /// <summary>
    /// 升级可携带道具数量
    /// </summary>
    public readonly int carryingitemnum;
    public readonly List<EquipPropertyData> property = new List<EquipPropertyData>();

    /// <summary>
    /// This runs after the Equip constructor, so these reads continue right after break2lingjing.
    /// Subclass fields follow after the property list.
    /// </summary>
    public MainEquip(DataStream fs) : base(fs)
    {
        professionlimit = new ProfessionLimit(fs);
        nextid = fs.GetInt();
        extraequipid = fs.GetInt();
        upgradecurrencycost = new XuNiBi(fs);
        carryingitemnum = fs.GetInt();
        int len_property = fs.GetInt();
        while (len_property-- > 0)
        {
            property.Add(new EquipPropertyData(fs));
        }
    }
    
}

}
