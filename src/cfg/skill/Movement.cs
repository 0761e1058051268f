/*
 * Movement action record. After Action's timeline it reads duration, speed, acceleration and a
 * type int.
 */
namespace cfg.skill {
using System;
using Bright.Serialization;


/// <summary>
/// 位移效果(表现)
/// </summary>
public sealed class Movement :  Action 
{
    public const int TYPEID = -538453354;

    /// <summary>
    /// MoveInDirection 0 and MoveToTarget 1 are compile-time constants; type is read from the
    /// stream without being checked against them.
    /// </summary>
    public const int MoveToTarget = 1;

    public const int MoveInDirection = 0;

    /// <summary>
    /// 持续时间
    /// </summary>
    public readonly  float duration;

    /// <summary>
    /// 位移速度
    /// </summary>
    public readonly  float speed;

    /// <summary>
    /// 加速度
    /// </summary>
    public readonly  float acceleration;

    public readonly  int type;

    public Movement(DataStream fs) : base(fs) 
    {
        duration = fs.GetFloat();
        speed = fs.GetFloat();
        acceleration = fs.GetFloat();
        type = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
