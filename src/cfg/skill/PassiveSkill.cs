/*
 * Passive skill record: an id, name, icon and introduction strings, and a buff id for the effect.
 * All are read once in that order, with no lists or nested types.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 被动技能
/// </summary>
public sealed class PassiveSkill :  CfgObject 
{
    public const int TYPEID = -1595123247;

    public readonly  int id;

    public readonly  string name;

    public readonly  string icon;

    public readonly  string introduction;

    /// <summary>
    /// 被动技能效果buff，类似天赋
    /// </summary>
    public readonly  int passivebuffid;

    public PassiveSkill(DataStream fs)
    {
        id = fs.GetInt();
        name = fs.GetString();
        icon = fs.GetString();
        introduction = fs.GetString();
        passivebuffid = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
