/*
 * Holds one growth-system row of seven fields, read from a DataStream in declaration order.
 */
namespace cfg.active 
{
public sealed class Growup : CfgObject
{
	public const int TYPEID = 644701676;
	// 成长系统类型id
	public readonly int systemid; 
	// 描述
	public readonly int systemname; 
	// 描述
	public readonly string desc; 
	// 系统icon
	public readonly string icon; 
	// 成长类型
	public readonly int growtype; 
	// UI入口
	public readonly string uientry; 
	// 打开界面的tabIndex
	public readonly int uitabindex;

	public Growup(DataStream fs)
	{
		systemid = fs.GetInt();
		// systemname is read with GetInt, so the stream must hold an integer here, not a string.
		systemname = fs.GetInt();
		desc = fs.GetString();
		icon = fs.GetString();
		growtype = fs.GetInt();
		uientry = fs.GetString();
		uitabindex = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
