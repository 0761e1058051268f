namespace cfg.equip 
{
using System.Collections.Generic;
using cfg.cmd.condition;

/// <summary>
///
/// Generated from excel
/// Sheet:时装
/// </summary>
public sealed class Dress : CfgObject
{

    public const int TYPEID = 2135936079;
    /// <summary>
    /// 玩家默认时装ID
    /// </summary>
    public const int DEFAULT_DRESSID = 55000001;
    /// <summary>
    /// 开放等级
    /// </summary>
    public const int OPEN_LEVEL = 10;
    /// <summary>
    /// 时装ID
    /// </summary>
    public readonly int id;
    /// <summary>
    /// 名字
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 图标
    /// </summary>
    public readonly string icon;
    /// <summary>
    /// 排序字段
    /// </summary>
    public readonly int displayorder;
    /// <summary>
    /// 模型地址
    /// </summary>
    public readonly Dictionary<int, string> modelname = new Dictionary<int, string>();
    /// <summary>
    /// 描述
    /// </summary>
    public readonly string introduction;
    /// <summary>
    /// 获得说明
    /// </summary>
    public readonly string gain;
    /// <summary>
    /// 快速购买
    /// </summary>
    public readonly bool quickbuy;
    /// <summary>
    /// 限制VIP等级
    /// </summary>
    public readonly MinVipLevel viplimit;
    /// <summary>
    /// 钻石购买
    /// </summary>
    public readonly YuanBao price;
    /// <summary>
    /// 适用性别
    /// </summary>
    public readonly int sex;
    /// <summary>
    /// 获取途径跳转
    /// </summary>
    public readonly string gainpage;
    /// <summary>
    /// 品质
    /// </summary>
    public readonly int quality;
    /// <summary>
    /// 生命 物理攻击 法术攻击 物理防御 法术防御 暴击 韧性 命中 闪避 速度
    /// </summary>
    public readonly List<EquipPropertyData> propertylist = new List<EquipPropertyData>();

    /// <summary>
    /// Every read here consumes bytes in a fixed order. Reordering, adding or removing a read
    /// shifts every later field and corrupts the whole record.
    /// </summary>
    public Dress(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        icon = fs.GetString();
        displayorder = fs.GetInt();
        // The map is keyed by an int read from the stream, with one string model path per key.
        int len_modelname = fs.GetInt();
        while (len_modelname-- > 0)
        {
            int modelname_key = fs.GetInt();
            string modelname_value = fs.GetString();
            // The indexer is used rather than Add, so a repeated key keeps the last value and does
            // not throw.
            modelname[modelname_key] = modelname_value;
        }
        introduction = fs.GetString();
        gain = fs.GetString();
        quickbuy = fs.GetBool();
        // This reads a nested condition record inline, so its bytes sit between quickbuy and
        // price.
        viplimit = new MinVipLevel(fs);
        price = new YuanBao(fs);
        sex = fs.GetInt();
        gainpage = fs.GetString();
        quality = fs.GetInt();
        // A count of zero or less gives an empty property list.
        int len_propertylist = fs.GetInt();
        while (len_propertylist-- > 0)
        {
            propertylist.Add(new EquipPropertyData(fs));
        }
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
