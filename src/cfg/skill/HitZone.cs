/*
 * Defines a hit zone: an id and a shape code, then seven floats for offset, lengths, heights and
 * angles, then a maximum target count, read in that order.
 */
namespace cfg.skill {
using Bright.Serialization;


/// <summary>
/// 伤害判定区
/// </summary>
public sealed class HitZone :  CfgObject 
{
    public const int TYPEID = 497415960;

    /// <summary>
    /// The shape codes here are RECT 0, CYLINDER 1 and TRIANGLE 2. The constructor reads shape as a
    /// plain int and does not compare it with them.
    /// </summary>
    public const int CYLINDER = 1;

    public const int RECT = 0;

    public const int TRIANGLE = 2;

    public readonly  int id;

    public readonly  int shape;

    /// <summary>
    /// z方向偏移
    /// </summary>
    public readonly  float zoffset;

    public readonly  float xlength;

    public readonly  float bottomheight;

    public readonly  float topheight;

    public readonly  float zlength;

    public readonly  float yangle;

    public readonly  float yrotationangle;

    /// <summary>
    /// 最多可以命中多少人，目前只在abilitytype==1下生效
    /// </summary>
    public readonly  int maxtarget;

    public HitZone(DataStream fs)
    {
        id = fs.GetInt();
        shape = fs.GetInt();
        zoffset = fs.GetFloat();
        xlength = fs.GetFloat();
        bottomheight = fs.GetFloat();
        topheight = fs.GetFloat();
        zlength = fs.GetFloat();
        yangle = fs.GetFloat();
        yrotationangle = fs.GetFloat();
        maxtarget = fs.GetInt();
    }

    public override int GetTypeId() => TYPEID;
}

}
