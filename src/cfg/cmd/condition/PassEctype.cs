namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, ectypeid. The Condition base constructor consumes nothing first.
/// </summary>
public sealed class PassEctype : Condition
{
	public const int TYPEID = -746287718;
	public readonly int ectypeid;
	public PassEctype(DataStream fs) : base(fs)
	{
		ectypeid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
