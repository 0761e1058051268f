/*
 * Holds one title-evolution row read from a DataStream in this order: a name, then a ChengJiu
 * condition built inline, then a title id.
 */
namespace cfg.achievement 
{
public sealed class TitleEvolve : CfgObject
{
	public const int TYPEID = -1629539828;
	// 称号进化名字
	public readonly string name; 
	// 需要成就值
	public readonly cfg.cmd.condition.ChengJiu needvalue; 
	// 称号
	public readonly int titleid;

	public TitleEvolve(DataStream fs)
	{
		name = fs.GetString();
		needvalue = new cfg.cmd.condition.ChengJiu(fs);
		titleid = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
