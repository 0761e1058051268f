namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads an int, groupid, and then a float, time, in that fixed order.
/// </summary>
public sealed class GroupCoolDown : Condition
{
	public const int TYPEID = 353298489;
	public readonly int groupid;
	public readonly float time;
	public GroupCoolDown(DataStream fs) : base(fs)
	{
		groupid = fs.GetInt();
		time = fs.GetFloat();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
