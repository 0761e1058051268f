namespace cfg.common
{
/// <summary>
/// Record that reads an int, id, a string, name, and then two ints, countlimit and
/// resetcounttimerid. The stream must give them in exactly that order.
/// </summary>
public sealed class TaskType : CfgObject
{
	public const int TYPEID = 1903176088;
	public readonly int id;
	public readonly string name;
	public readonly int countlimit;
	public readonly int resetcounttimerid;
	public TaskType(DataStream fs) : base()
	{
		id = fs.GetInt();
		name = fs.GetString();
		countlimit = fs.GetInt();
		resetcounttimerid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
