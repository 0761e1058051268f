namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, controllerid. The Condition base constructor consumes nothing
/// before it.
/// </summary>
public sealed class ServerController : Condition
{
	public const int TYPEID = -320362544;
	public readonly int controllerid;
	public ServerController(DataStream fs) : base(fs)
	{
		controllerid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
