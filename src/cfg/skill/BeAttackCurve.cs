namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 受击曲线
/// </summary>
public sealed class BeAttackCurve :  CfgObject 
{
    /// <summary>
    /// Describes how a struck target moves; it has 22 fields read in fixed order.
    /// </summary>
    public const int TYPEID = 105607613;

    /// <summary>
    /// id
    /// </summary>
    public readonly  int id;

    /// <summary>
    /// 备注
    /// </summary>
    public readonly  string note;

    /// <summary>
    /// 英文名(辅助查找)
    /// </summary>
    public readonly  string Ename;

    /// <summary>
    /// 质量 0:无质量 1-10:质量（质量越大，物体惯性越大，难以被打飞，可用于击飞攻击或技能霸体 80级）
    /// </summary>
    public readonly  int mass;

    /// <summary>
    /// 1-匀减速直线运动 2-抛物线 3-抛物线(循环)  4-匀速直线运动 5-匀变速运动 6-正弦函数震荡 7-角度转向 8-不旋转 9-原地下坠或静止(重力无效) 10-角度转向朝向目标 11-正弦函数震荡(修正)
    /// </summary>
    public readonly  int typeid;

    /// <summary>
    /// 速度
    /// </summary>
    public readonly  float velocity;

    /// <summary>
    /// 随机速度范围
    /// </summary>
    public readonly  string randV;

    /// <summary>
    /// 角度
    /// </summary>
    public readonly  float angle;

    /// <summary>
    /// 距离
    /// </summary>
    public readonly  float distance;

    /// <summary>
    /// 随机X偏移角度
    /// </summary>
    public readonly  string randDX;

    /// <summary>
    /// 随机Y偏移角度
    /// </summary>
    public readonly  string randDY;

    /// <summary>
    /// 随机Z偏移角度
    /// </summary>
    public readonly  string randDZ;

    /// <summary>
    /// 角度修正
    /// </summary>
    public readonly  float angleToGather;

    /// <summary>
    /// 运动曲线的初始重力系数（大于0时受击物会在空中下坠，小于0时上升为负值的绝对值，等于0时物体将会飘向空中fov限制-10~10）
    /// </summary>
    public readonly  float gravity;

    /// <summary>
    /// 阻力
    /// </summary>
    public readonly  float friction;

    /// <summary>
    /// 地面重力
    /// </summary>
    public readonly  float defaultGravity;

    /// <summary>
    /// 垂直重力作用时间(受重力作用下时间结束=被击结束)
    /// </summary>
    public readonly  int decay;

    /// <summary>
    /// 过程动作
    /// </summary>
    public readonly  string actionInTheAir;

    /// <summary>
    /// 结束动作
    /// </summary>
    public readonly  string actionToClimb;

    /// <summary>
    /// 最大动作时间
    /// </summary>
    public readonly  float maxTime;

    /// <summary>
    /// 屏幕震动ID(备用)
    /// </summary>
    public readonly  int shakeID;

    /// <summary>
    /// 物理锁导致战斗状态的禁行时间
    /// </summary>
    public readonly  int Time;

    /// <summary>
    /// Strings and numbers are interleaved: for example randV is a string sitting between two
    /// floats. Every read must keep its type and position.
    /// </summary>
    public BeAttackCurve(DataStream fs)
    {
        id = fs.GetInt();
        note = fs.GetString();
        Ename = fs.GetString();
        mass = fs.GetInt();
        // The code selects a motion type; the values 1 to 11 are listed in the field's summary.
        typeid = fs.GetInt();
        velocity = fs.GetFloat();
        // The random ranges are read as raw strings. They are not parsed here.
        randV = fs.GetString();
        angle = fs.GetFloat();
        distance = fs.GetFloat();
        randDX = fs.GetString();
        randDY = fs.GetString();
        randDZ = fs.GetString();
        angleToGather = fs.GetFloat();
        // The gravity coefficient is read before friction and defaultGravity, in that order.
        gravity = fs.GetFloat();
        friction = fs.GetFloat();
        defaultGravity = fs.GetFloat();
        decay = fs.GetInt();
        actionInTheAir = fs.GetString();
        actionToClimb = fs.GetString();
        maxTime = fs.GetFloat();
        shakeID = fs.GetInt();
        // The last field, stored as an int.
        Time = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
