namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, id. The base constructor reads nothing first.
/// </summary>
public sealed class PlayCGOver : Condition
{
	public const int TYPEID = 486567133;
	public readonly int id;
	public PlayCGOver(DataStream fs) : base(fs)
	{
		id = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
