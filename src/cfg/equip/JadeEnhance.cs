namespace cfg.equip 
{
using System.Collections.Generic;
using cfg.cmd.condition;

/// <summary>
/// 主表
/// Generated from excel
/// </summary>
public sealed class JadeEnhance : CfgObject
{

    public const int TYPEID = -1804100690;
    /// <summary>
    /// 限制属强化数据
    /// </summary>
    public readonly List<JadeEnhanceData> enhancedata = new List<JadeEnhanceData>();
    /// <summary>
    /// 属强化数据
    /// </summary>
    public readonly Dictionary<int, JadeEnhanceData> enhancedata_enhancetypeid = new Dictionary<int, JadeEnhanceData>();
    /// <summary>
    /// 挖穴查找需要的灵力消耗
    /// </summary>
    public readonly XuNiBi searchcost;
    /// <summary>
    /// 每个洞的开启等级
    /// </summary>
    public readonly List<int> holeopenlevel = new List<int>();
    /// <summary>
    /// 通用强化换级所需的道具
    /// </summary>
    public readonly OneItem enhanceitemid;
    /// <summary>
    /// 进行洗炼4级暴击所需的钻石消耗
    /// </summary>
    public readonly YuanBao level4cost;
    /// <summary>
    /// 玉佩背包容量限制
    /// </summary>
    public readonly int packlarge;
    /// <summary>
    /// 开放等级
    /// </summary>
    public readonly int openlevel;

    /// <summary>
    /// Entries are stored in the list and in the map keyed by enhancetypeid. Dictionary.Add throws
    /// ArgumentException if two entries share an id.
    /// </summary>
    public JadeEnhance(DataStream fs)
    {
        int len_enhancedata = fs.GetInt();
        while (len_enhancedata-- > 0)
        {
            JadeEnhanceData enhancedata = new JadeEnhanceData(fs);
            this.enhancedata.Add(enhancedata);
            this.enhancedata_enhancetypeid.Add(enhancedata.enhancetypeid, enhancedata);
        }
        searchcost = new XuNiBi(fs);
        int len_holeopenlevel = fs.GetInt();
        while (len_holeopenlevel-- > 0)
        {
            holeopenlevel.Add(fs.GetInt());
        }
        // The item and cost records are read inline after the hole list, before the two trailing
        // ints.
        enhanceitemid = new OneItem(fs);
        level4cost = new YuanBao(fs);
        packlarge = fs.GetInt();
        openlevel = fs.GetInt();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
