namespace cfg.skill {
using System;
using Bright.Serialization;


/// <summary>
/// 招式(伤害)
/// </summary>
public sealed class Attack : Action 
{
    /// <summary>
    /// One damage step; its timeline is read by the Action base before these fields.
    /// </summary>
    public const int TYPEID = -35645969;

    /// <summary>
    /// id
    /// </summary>
    public readonly  int id;

    /// <summary>
    /// 伤害判定区
    /// </summary>
    public readonly  int hitzoneid;

    /// <summary>
    /// 招式打击效果
    /// </summary>
    public readonly  int beattackeffectid;

    /// <summary>
    /// The stream order is timeline from the base, then id, hitzoneid and beattackeffectid.
    /// </summary>
    public Attack(DataStream fs) : base(fs) 
    {
        id = fs.GetInt();
        hitzoneid = fs.GetInt();
        beattackeffectid = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
