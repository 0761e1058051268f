/*
 * Holds one active-bonus row: a grade and an icon read from the stream, then a MultiBonus built
 * inline.
 */
namespace cfg.active 
{
public sealed class Activebonus : CfgObject
{
	public const int TYPEID = -1405982821;
	/// <summary>
	/// Compile-time constant shared by every row; the constructor never reads it from the stream.
	/// </summary>
	public const int openlevel = 30;
	// 百分值
	public readonly int grade; 
	// 大图标
	public readonly string icon; 
	// 奖励
	public readonly cfg.cmd.action.MultiBonus award;

	public Activebonus(DataStream fs)
	{
		grade = fs.GetInt();
		icon = fs.GetString();
		award = new cfg.cmd.action.MultiBonus(fs);
	}

	public override int GetTypeId() { return TYPEID; }
}
}
