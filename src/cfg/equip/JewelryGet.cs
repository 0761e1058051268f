namespace cfg.equip 
{
using System.Collections.Generic;

/// <summary>
///
/// Generated from excel
/// </summary>
public sealed class JewelryGet : CfgObject
{

    public const int TYPEID = -209183212;
    /// <summary>
    /// 取出后的等级
    /// </summary>
    public readonly int getlevel;
    /// <summary>
    /// 加成上涨指数系数
    /// </summary>
    public readonly float uprate;
    /// <summary>
    /// 加成下降指数系数
    /// </summary>
    public readonly float downrate;
    /// <summary>
    /// 加成系数列表 (按照升级的级数)
    /// </summary>
    public readonly List<float> ratelist = new List<float>();

    /// <summary>
    /// The two rate floats are read before the count-prefixed ratelist.
    /// </summary>
    public JewelryGet(DataStream fs)
    {
        getlevel = fs.GetInt();
        uprate = fs.GetFloat();
        downrate = fs.GetFloat();
        int len_ratelist = fs.GetInt();
        while (len_ratelist-- > 0)
        {
            ratelist.Add(fs.GetFloat());
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
