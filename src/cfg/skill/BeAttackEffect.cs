namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 受击效果
/// </summary>
public sealed class BeAttackEffect :  CfgObject 
{
    /// <summary>
    /// Links a hit to a curve id and to defence visuals.
    /// </summary>
    public const int TYPEID = -978099581;

    /// <summary>
    /// id
    /// </summary>
    public readonly  int id;

    /// <summary>
    /// 受击曲线
    /// </summary>
    public readonly  int curve;

    /// <summary>
    /// 防御动作
    /// </summary>
    public readonly  string defenceraction;

    /// <summary>
    /// 防御特效
    /// </summary>
    public readonly  int defencereffectid;

    /// <summary>
    /// Reads the int curve id and the string action, then the int effect id.
    /// </summary>
    public BeAttackEffect(DataStream fs)
    {
        id = fs.GetInt();
        curve = fs.GetInt();
        defenceraction = fs.GetString();
        defencereffectid = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
