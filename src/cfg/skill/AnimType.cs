/*
 * Exposes animation state names as string constants. The constructor reads nothing, so loading an
 * AnimType takes no bytes from the stream, and GetTypeId only reports the type.
 */
namespace cfg.skill {
using Bright.Serialization;

/// <summary>
/// 模型动画类型enum
/// </summary>
public sealed class AnimType :  CfgObject 
{
    public const int TYPEID = -1230360878;

	/// <summary>
	/// Const strings are copied into calling code when it is built, so callers in other assemblies
	/// see a changed value only after they are rebuilt.
	/// </summary>
	public const string AnyState = "任何状态";
	public const string Stand = "站立";
	public const string Run = "奔跑";
	public const string Jump = "跳跃";
	public const string JumpLoop = "跳跃中";
	public const string JumpEnd = "跳跃结束";
	public const string Walk = "走";
	public const string StandFight = "战斗站立";
	public const string RunFight = "战斗奔跑";
	public const string JumpFight = "战斗跳跃";
	public const string JumpLoopFight = "战斗跳跃中";
	public const string JumpEndFight = "战斗跳跃结束";
	public const string Idle = "空闲";
	public const string GetUp = "起身";
	public const string StandRide = "骑行站立";
	public const string RunRide = "骑行中";
	public const string StandFly = "飞行";
	public const string Fly = "飞行中";
	public const string PullSword = "拔出武器";
	public const string Inlayersword = "收起武器";
	public const string Born = "出生";
	public const string Hit = "被击";
	public const string Stun = "被击晕";
	public const string Float = "被击飞";
	public const string Mining = "采矿";
	public const string Dying = "死亡";
	public const string Death = "已死亡";

    public AnimType(DataStream fs)
    {
    }

    public override int GetTypeId() => TYPEID;
}

}
