namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, taskid. The base constructor reads nothing from the stream.
/// </summary>
public sealed class CompleteTask : Condition
{
	public const int TYPEID = -1971210385;
	public readonly int taskid;
	public CompleteTask(DataStream fs) : base(fs)
	{
		taskid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
