/*
 * Action subtype that reads one int, ectypeid, after the Action base constructor has read its own
 * fields.
 */
namespace cfg.cmd.action
{
public sealed class OpenEctype : Action
{
	public const int TYPEID = -917873444;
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
