namespace cfg.skill {
using System;
using Bright.Serialization;


/// <summary>
/// 粒子效果(表现)
/// </summary>
public sealed class ParticleEffect :  Action 
{
    /// <summary>
    /// A particle visual with 31 fields after the timeline.
    /// </summary>
    public const int TYPEID = -240179106;

    public readonly  int id;

    /// <summary>
    /// 粒子效果类型：0.不绑定子弹轨迹 1.绑定子弹轨迹
    /// </summary>
    public readonly  int type;

    /// <summary>
    /// 淡出时间
    /// </summary>
    public readonly  float fadeouttime;

    /// <summary>
    /// 粒子路径
    /// </summary>
    public readonly  string path;

    /// <summary>
    /// 粒子播放持续时间
    /// </summary>
    public readonly  float life;

    /// <summary>
    /// 旋转面跟随角色旋转
    /// </summary>
    public readonly  bool followdirection;

    /// <summary>
    /// 旋转面跟随受击对象的战斗中心，用于move角度旋转
    /// </summary>
    public readonly  bool followbeattackeddirection;

    /// <summary>
    /// 偏移面跟随角色缩放
    /// </summary>
    public readonly  float scale;

    /// <summary>
    /// 施法者绑定类型（0：中心点绑定 1：头部绑定 2：足部绑定）
    /// </summary>
    public readonly  int casterbindtype;

    /// <summary>
    /// 旋转面跟随骨骼节点旋转方向
    /// </summary>
    public readonly  bool followbonedirection;

    /// <summary>
    /// 目标绑定类型（0：中心点绑定 1：头部绑定 2：足部绑定）
    /// </summary>
    public readonly  int targetbindtype;

    /// <summary>
    /// 子弹轨迹粒子消失类型
    /// </summary>
    public readonly  int instancetracetype;

    /// <summary>
    /// 自身位置偏移x
    /// </summary>
    public readonly  float worldoffsetx;

    /// <summary>
    /// 自身位置偏移y
    /// </summary>
    public readonly  float worldoffsety;

    /// <summary>
    /// 自身位置偏移z
    /// </summary>
    public readonly  float worldoffsetz;

    /// <summary>
    /// 自身旋转偏移x
    /// </summary>
    public readonly  float worldrotx;

    /// <summary>
    /// 自身旋转偏移y
    /// </summary>
    public readonly  float worldroty;

    /// <summary>
    /// 自身旋转偏移z
    /// </summary>
    public readonly  float worldrotz;

    /// <summary>
    /// 骨骼轨迹粒子x偏移
    /// </summary>
    public readonly  float boneposx;

    /// <summary>
    /// 骨骼轨迹粒子y偏移
    /// </summary>
    public readonly  float boneposy;

    /// <summary>
    /// 骨骼轨迹粒子z偏移
    /// </summary>
    public readonly  float boneposz;

    /// <summary>
    /// 骨骼轨迹粒子x旋转偏移
    /// </summary>
    public readonly  float bonerotx;

    /// <summary>
    /// 骨骼轨迹粒子y旋转偏移
    /// </summary>
    public readonly  float boneroty;

    /// <summary>
    /// 骨骼轨迹粒子z旋转偏移
    /// </summary>
    public readonly  float bonerotz;

    /// <summary>
    /// 骨骼轨迹粒子x缩放偏移
    /// </summary>
    public readonly  float bonescalex;

    /// <summary>
    /// 骨骼轨迹粒子y缩放偏移
    /// </summary>
    public readonly  float bonescaley;

    /// <summary>
    /// 骨骼轨迹粒子z缩放偏移
    /// </summary>
    public readonly  float bonescalez;

    /// <summary>
    /// 绑定的骨骼名
    /// </summary>
    public readonly  string bonename;

    /// <summary>
    /// 追踪持续时间
    /// </summary>
    public readonly  float tracetime;

    /// <summary>
    /// 追踪轨迹
    /// </summary>
    public readonly  int aligntype;

    /// <summary>
    /// 粒子销毁后停止播放特效（destroyed=1）
    /// </summary>
    public readonly  bool ispooldestoryed;

    /// <summary>
    /// Bools sit among the floats and ints, so each read must keep both its type and its position.
    /// </summary>
    public ParticleEffect(DataStream fs) : base(fs) 
    {
        id = fs.GetInt();
        type = fs.GetInt();
        fadeouttime = fs.GetFloat();
        path = fs.GetString();
        life = fs.GetFloat();
        followdirection = fs.GetBool();
        followbeattackeddirection = fs.GetBool();
        scale = fs.GetFloat();
        // Bind codes are 0 centre, 1 head and 2 foot, as in the summary.
        casterbindtype = fs.GetInt();
        followbonedirection = fs.GetBool();
        targetbindtype = fs.GetInt();
        instancetracetype = fs.GetInt();
        worldoffsetx = fs.GetFloat();
        worldoffsety = fs.GetFloat();
        worldoffsetz = fs.GetFloat();
        worldrotx = fs.GetFloat();
        worldroty = fs.GetFloat();
        worldrotz = fs.GetFloat();
        boneposx = fs.GetFloat();
        boneposy = fs.GetFloat();
        boneposz = fs.GetFloat();
        bonerotx = fs.GetFloat();
        boneroty = fs.GetFloat();
        bonerotz = fs.GetFloat();
        bonescalex = fs.GetFloat();
        bonescaley = fs.GetFloat();
        bonescalez = fs.GetFloat();
        // The bone name string comes after the nine bone float offsets.
        bonename = fs.GetString();
        tracetime = fs.GetFloat();
        aligntype = fs.GetInt();
        ispooldestoryed = fs.GetBool();
    }

    public override int GetTypeId() => TYPEID;
}

}
