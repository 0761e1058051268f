namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, npcid. The base constructor reads nothing first.
/// </summary>
public sealed class NearNPC : Condition
{
	public const int TYPEID = 163745256;
	public readonly int npcid;
	public NearNPC(DataStream fs) : base(fs)
	{
		npcid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
