/*
 * Holds one active-event row whose eight fields are read from a DataStream in declaration order;
 * GetTypeId reports the fixed TYPEID.
 */
namespace cfg.active 
{
public sealed class Activeevent : CfgObject
{
	public const int TYPEID = -1403012586;
	// 活跃度事件标志
	public readonly int id; 
	// 事件类型id
	public readonly int eventtype; 
	// 活跃度事件描述
	public readonly string decs; 
	// 点数获取次数的类型0累加到上限，1每次完成都加,累计完成总次数
	public readonly int addtype; 
	// 每日可以获得活跃度的次数，次数减少为可活跃点剩下活跃点0当前域置空隐藏，配置看AddType，为0时前端提示剩余可完成x/x
	public readonly int times; 
	// 每次获得针对的类型具体数值，，根据addtype确定是0还是1：0G需要加到totlenum,1g对应addpertimr里面的队列
	public readonly int addnum; 
	// UI入口
	public readonly string uientry; 
	// 打开界面的tabIndex
	public readonly int uitabindex;

	/// <summary>
	/// Ints and strings are interleaved, so these reads must match the stream layout exactly;
	/// moving one read shifts every field read after it.
	/// </summary>
	public Activeevent(DataStream fs)
	{
		id = fs.GetInt();
		eventtype = fs.GetInt();
		decs = fs.GetString();
		addtype = fs.GetInt();
		times = fs.GetInt();
		addnum = fs.GetInt();
		uientry = fs.GetString();
		uitabindex = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
