namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 飞行道具运动曲线
/// </summary>
public sealed class TraceCurve :  CfgObject 
{
    /// <summary>
    /// The motion parameters of a projectile.
    /// </summary>
    public const int TYPEID = -245162287;

    public readonly  int id;

    /// <summary>
    /// 初速度
    /// </summary>
    public readonly  float velocity;

    /// <summary>
    /// 角度
    /// </summary>
    public readonly  float angle;

    /// <summary>
    /// 水平方向加加速度
    /// </summary>
    public readonly  float hacc;

    /// <summary>
    /// 垂直方向加加速度
    /// </summary>
    public readonly  float vacc;

    /// <summary>
    /// 水平方向反弹力
    /// </summary>
    public readonly  float hbounceacc;

    /// <summary>
    /// 垂直方向反弹力
    /// </summary>
    public readonly  float vbounceacc;

    /// <summary>
    /// 击中后的衰减系数
    /// </summary>
    public readonly  float bouncecoe;

    /// <summary>
    /// Reads the int id followed by seven floats in the declared order.
    /// </summary>
    public TraceCurve(DataStream fs)
    {
        id = fs.GetInt();
        velocity = fs.GetFloat();
        angle = fs.GetFloat();
        hacc = fs.GetFloat();
        vacc = fs.GetFloat();
        hbounceacc = fs.GetFloat();
        vbounceacc = fs.GetFloat();
        bouncecoe = fs.GetFloat();
    }

    public override int GetTypeId() => TYPEID;
}

}
