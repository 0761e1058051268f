/*
 * Holds one arena robot profile: a long id, a name string, then five int stats read in declaration
 * order.
 */
namespace cfg.arena 
{
public sealed class Robot : CfgObject
{
	public const int TYPEID = -898905575;
	// 唯一标识
	public readonly long id; 
	// 名字
	public readonly string name; 
	// 性别
	public readonly int gender; 
	// 职业
	public readonly int profession; 
	// 等级
	public readonly int level; 
	// vip等级
	public readonly int viplevel; 
	// 战斗力
	public readonly int combatpower;

	public Robot(DataStream fs)
	{
		// The id is read with GetLong, unlike the int reads after it.
		id = fs.GetLong();
		name = fs.GetString();
		gender = fs.GetInt();
		profession = fs.GetInt();
		level = fs.GetInt();
		viplevel = fs.GetInt();
		combatpower = fs.GetInt();
	}

	public override int GetTypeId() { return TYPEID; }
}
}
