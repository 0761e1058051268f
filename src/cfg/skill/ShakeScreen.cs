namespace cfg.skill {
using System;
using Bright.Serialization;


/// <summary>
/// 屏幕震动(表现)
/// </summary>
public sealed class ShakeScreen :  Action 
{
    /// <summary>
    /// The camera shake type is read as a string.
    /// </summary>
    public const int TYPEID = 1956030411;

    /// <summary>
    /// 震动类型
    /// </summary>
    public readonly  string type;

    /// <summary>
    /// 镜头振动的频率
    /// </summary>
    public readonly  int frequency;

    /// <summary>
    /// 频率衰减的保持时间/多次震动时第2次震动的等待时间
    /// </summary>
    public readonly  float frequencykeepduration;

    /// <summary>
    /// 镜头振动的频率衰减值
    /// </summary>
    public readonly  float frequencyattenuation;

    /// <summary>
    /// 镜头振动幅度
    /// </summary>
    public readonly  float amplitude;

    /// <summary>
    /// 镜头振动的振幅衰减值
    /// </summary>
    public readonly  float amplitudeattenuation;

    /// <summary>
    /// 镜头震动的持续时间
    /// </summary>
    public readonly  float life;

    /// <summary>
    /// 震动类型为点震荡时，玩家在这个距离范围内的震动较大，在距离之外会缺少震动
    /// </summary>
    public readonly  float minrange;

    /// <summary>
    /// 震动类型为点震荡时，玩家在这个距离范围内的震动较小，在距离之外会缺少震动
    /// </summary>
    public readonly  float maxrange;

    /// <summary>
    /// After the timeline, the type string is followed by an int frequency and then seven floats.
    /// </summary>
    public ShakeScreen(DataStream fs) : base(fs) 
    {
        type = fs.GetString();
        frequency = fs.GetInt();
        frequencykeepduration = fs.GetFloat();
        frequencyattenuation = fs.GetFloat();
        amplitude = fs.GetFloat();
        amplitudeattenuation = fs.GetFloat();
        life = fs.GetFloat();
        minrange = fs.GetFloat();
        maxrange = fs.GetFloat();
    }

    public override int GetTypeId() => TYPEID;
}

}
