namespace cfg.cmd.condition
{
/// <summary>
/// Condition that reads an int, open, and then a string, dialogname. The stream must give them in
/// that order.
/// </summary>
public sealed class DisplayDlg : Condition
{
	public const int TYPEID = -1510582770;
	public readonly int open;
	public readonly string dialogname;
	public DisplayDlg(DataStream fs) : base(fs)
	{
		open = fs.GetInt();
		dialogname = fs.GetString();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
