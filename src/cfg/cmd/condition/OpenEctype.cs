namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads one int, ectypeid. It has a different TYPEID from the action OpenEctype.
/// </summary>
public sealed class OpenEctype : Condition
{
	public const int TYPEID = -663879405;
	public readonly int ectypeid;
	public OpenEctype(DataStream fs) : base(fs)
	{
		ectypeid = fs.GetInt();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
