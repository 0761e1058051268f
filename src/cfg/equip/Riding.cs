namespace cfg.equip 
{
using cfg.cmd.condition;

/// <summary>
///
/// Generated from excel
/// Sheet:坐骑
/// </summary>
public sealed class Riding : CfgObject
{

    public const int TYPEID = -2113001315;
    /// <summary>
    /// 坐骑开放等级
    /// </summary>
    public const int OPEN_LEVEL = 0;
    /// <summary>
    /// 坐骑受击复位时间
    /// </summary>
    public const int RECOVERRIDE_TIME = 2;
    /// <summary>
    /// 坐骑ID
    /// </summary>
    public readonly int id;
    /// <summary>
    /// 坐骑名字
    /// </summary>
    public readonly string name;
    /// <summary>
    /// 坐骑图标
    /// </summary>
    public readonly string icon;
    /// <summary>
    /// 装备显示顺序
    /// </summary>
    public readonly int displayorder;
    /// <summary>
    /// 坐骑模型
    /// </summary>
    public readonly string modelname;
    /// <summary>
    /// 坐骑描述
    /// </summary>
    public readonly string introduction;
    /// <summary>
    /// 坐骑获得
    /// </summary>
    public readonly string gain;
    /// <summary>
    /// 坐骑获得跳转界面
    /// </summary>
    public readonly string gainpage;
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
    /// 坐骑常驻动作
    /// </summary>
    public readonly int ridingmotion;
    /// <summary>
    /// 坐骑品质
    /// </summary>
    public readonly int quality;
    /// <summary>
    /// 驭灵诀提升百分比
    /// </summary>
    public readonly float speedbuff;
    /// <summary>
    /// 最小高度
    /// </summary>
    public readonly float initalminhigh;
    /// <summary>
    /// 最大高度
    /// </summary>
    public readonly float initalmaxhigh;
    /// <summary>
    /// 上下速度
    /// </summary>
    public readonly float upspeed;
    /// <summary>
    /// 坐骑下降速度
    /// </summary>
    public readonly float downspeed;
    /// <summary>
    /// 骑乘速度
    /// </summary>
    public readonly float ridespeed;
    /// <summary>
    /// 飞行状态速度
    /// </summary>
    public readonly float flyspeed;
    /// <summary>
    /// 骑乘初始化起飞高度
    /// </summary>
    public readonly float initialheightinride;
    public readonly float initialheightinfly;
    /// <summary>
    /// 挂点
    /// </summary>
    public readonly string riggingpoint;
    /// <summary>
    /// 缩放
    /// </summary>
    public readonly float scale;
    /// <summary>
    /// 旋转Y
    /// </summary>
    public readonly float rotationy;
    /// <summary>
    /// 修正距离
    /// </summary>
    public readonly float height;
    /// <summary>
    /// 是否旋转角色
    /// </summary>
    public readonly bool rotateplayer;

    /// <summary>
    /// Twenty-seven fields are read strictly in declaration order. The two condition records sit
    /// between quickbuy and ridingmotion.
    /// </summary>
    public Riding(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        icon = fs.GetString();
        displayorder = fs.GetInt();
        modelname = fs.GetString();
        introduction = fs.GetString();
        gain = fs.GetString();
        gainpage = fs.GetString();
        quickbuy = fs.GetBool();
        viplimit = new MinVipLevel(fs);
        price = new YuanBao(fs);
        ridingmotion = fs.GetInt();
        quality = fs.GetInt();
        speedbuff = fs.GetFloat();
        initalminhigh = fs.GetFloat();
        initalmaxhigh = fs.GetFloat();
        upspeed = fs.GetFloat();
        downspeed = fs.GetFloat();
        ridespeed = fs.GetFloat();
        flyspeed = fs.GetFloat();
        initialheightinride = fs.GetFloat();
        // Each of the two initial-height floats needs its own read, one after the other.
        initialheightinfly = fs.GetFloat();
        riggingpoint = fs.GetString();
        scale = fs.GetFloat();
        rotationy = fs.GetFloat();
        height = fs.GetFloat();
        rotateplayer = fs.GetBool();
    }

    public override int GetTypeId()
    {
        return TYPEID;
    }

}

}
