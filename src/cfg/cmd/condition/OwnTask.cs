namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, taskid. The base constructor reads nothing before it.
/// </summary>
public sealed class OwnTask : Condition
{
	public const int TYPEID = 1577705082;
	public readonly int taskid;
	public OwnTask(DataStream fs) : base(fs)
	{
		taskid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
