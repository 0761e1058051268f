namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 可运动生物表现(表现)
/// </summary>
public abstract class TraceObject :  SpawnObject 
{
    /// <summary>
    /// The trace codes and bind codes below match tracetype and the two bind type fields.
    /// </summary>
    public const int TRACETYPE_FLY = 0;

    public const int TRACETYPE_FIXED = 1;

    public const int BINDTYPE_BODY = 0;

    public const int BINDTYPE_HEAD = 1;

    public const int BINDTYPE_FOOT = 2;

    /// <summary>
    /// Body and head correction factors. They are constants and are not read from the stream.
    /// </summary>
    public const float BODY_CORRECT = 0.7F;

    public const float HEAD_CORRECT = 1.3F;

    /// <summary>
    /// 表现
    /// </summary>
    public readonly  int effectid;

    /// <summary>
    /// 绑定目标
    /// </summary>
    public readonly  bool totarget;

    /// <summary>
    /// 运动曲线
    /// </summary>
    public readonly  int tracecurveid;

    /// <summary>
    /// x偏移
    /// </summary>
    public readonly  float offsetx;

    /// <summary>
    /// y偏移
    /// </summary>
    public readonly  float offsety;

    /// <summary>
    /// z偏移
    /// </summary>
    public readonly  float offsetz;

    /// <summary>
    /// 追踪类型
    /// </summary>
    public readonly  int tracetype;

    /// <summary>
    /// 施法者绑定类型
    /// </summary>
    public readonly  int casterbindtype;

    /// <summary>
    /// 目标绑定类型
    /// </summary>
    public readonly  int targetbindtype;

    /// <summary>
    /// Reads after the SpawnObject fields; subclasses such as Bomb and FlyWeapon read their own
    /// fields after these.
    /// </summary>
    public TraceObject(DataStream fs): base(fs)
    {
        effectid = fs.GetInt();
        totarget = fs.GetBool();
        tracecurveid = fs.GetInt();
        offsetx = fs.GetFloat();
        offsety = fs.GetFloat();
        offsetz = fs.GetFloat();
        tracetype = fs.GetInt();
        casterbindtype = fs.GetInt();
        targetbindtype = fs.GetInt();
    }

}

}
