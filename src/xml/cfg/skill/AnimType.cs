/*
 * Lists animation state names as string constants. The class has no instance fields, so Write
 * emits nothing and Read walks the children without matching any of them.
 */
namespace xml.cfg.skill
{
	using System.IO;
	using System.Xml;

	using xml;

	/// <summary>
	/// The constant values are not their identifiers, so data has to be searched for the string
	/// value, not for a name such as Stand.
	/// </summary>
	public class AnimType : XmlMarshaller
	{
		public AnimType() : base() {
		}
// VALUE=任何状态
		public const string AnyState = "任何状态";
// VALUE=站立
		public const string Stand = "站立";
// VALUE=奔跑
		public const string Run = "奔跑";
// VALUE=跳跃
		public const string Jump = "跳跃";
// VALUE=跳跃中
		public const string JumpLoop = "跳跃中";
// VALUE=跳跃结束
		public const string JumpEnd = "跳跃结束";
// VALUE=走
		public const string Walk = "走";
// VALUE=战斗站立
		public const string StandFight = "战斗站立";
// VALUE=战斗奔跑
		public const string RunFight = "战斗奔跑";
// VALUE=战斗跳跃
		public const string JumpFight = "战斗跳跃";
// VALUE=战斗跳跃中
		public const string JumpLoopFight = "战斗跳跃中";
// VALUE=战斗跳跃结束
		public const string JumpEndFight = "战斗跳跃结束";
// VALUE=空闲
		public const string Idle = "空闲";
// VALUE=起身
		public const string GetUp = "起身";
// VALUE=骑行站立
		public const string StandRide = "骑行站立";
// VALUE=骑行中
		public const string RunRide = "骑行中";
// VALUE=飞行
		public const string StandFly = "飞行";
// VALUE=飞行中
		public const string Fly = "飞行中";
// VALUE=拔出武器
		public const string PullSword = "拔出武器";
// VALUE=收起武器
		public const string Inlayersword = "收起武器";
// VALUE=出生
		public const string Born = "出生";
// VALUE=被击
		public const string Hit = "被击";
// VALUE=被击晕
		public const string Stun = "被击晕";
// VALUE=被击飞
		public const string Float = "被击飞";
// VALUE=采矿
		public const string Mining = "采矿";
// VALUE=死亡
		public const string Dying = "死亡";
// VALUE=已死亡
		public const string Death = "已死亡";

		/// <summary>
		/// Write is empty, so serializing an AnimType produces no elements; the constants exist
		/// only in compiled code.
		/// </summary>
		public override void Write(TextWriter _s) {
		}

		/// <summary>
		/// Read still enumerates the children through GetChilds, but the switch has no cases, so
		/// every element is skipped.
		/// </summary>
		public override void Read(XmlNode _n) {
			foreach(XmlNode _c in GetChilds(_n)) {
				switch (_c.Name) {
				}
			}
		}
	}
}
