/*
 * Holds one meal-time row: a meal type, a start hour and minute, an end hour and minute, then a
 * TiLi reward and a YuanBao cost, both built inline.
 */
namespace cfg.bonus 
{
public sealed class BaoZi : CfgObject
{
	public const int TYPEID = 1196215846;
	// 包子类型（用数据填写客户端定义的包子类的类名）
	public readonly int mealtype; 
	// 开始时间（时）
	public readonly int starthour; 
	// 开始时间（分）
	public readonly int startminute; 
	// 结束时间
	public readonly int endhour; 
	/// <summary>
	/// Minute of the end time, read right after endhour.
	/// </summary>
	public readonly int endmin; 
	// 放包子获得的体力
	public readonly cfg.cmd.action.TiLi gettili; 
	// 获取包子需要花费的元宝
	public readonly cfg.cmd.condition.YuanBao requireyuanbao;

	public BaoZi(DataStream fs)
	{
		mealtype = fs.GetInt();
		starthour = fs.GetInt();
		startminute = fs.GetInt();
		endhour = fs.GetInt();
		endmin = fs.GetInt();
		gettili = new cfg.cmd.action.TiLi(fs);
		requireyuanbao = new cfg.cmd.condition.YuanBao(fs);
	}

	public override int GetTypeId() { return TYPEID; }
}
}
