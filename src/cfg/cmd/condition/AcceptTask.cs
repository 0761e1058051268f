/*
 * Condition that reads a single int, taskid. The Condition base consumes nothing from the stream
 * first.
 */
namespace cfg.cmd.condition
{
public sealed class AcceptTask : Condition
{
	public const int TYPEID = -1823028226;
	public readonly int taskid;
	public AcceptTask(DataStream fs) : base(fs)
	{
		taskid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
