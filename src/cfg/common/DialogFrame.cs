namespace cfg.common
{
/// <summary>
/// Record that reads an int, id, and then two strings, name and frame, in that order.
/// </summary>
public sealed class DialogFrame : CfgObject
{
	public const int TYPEID = -1378707668;
	public readonly int id;
	public readonly string name;
	public readonly string frame;
	public DialogFrame(DataStream fs) : base()
	{
		id = fs.GetInt();
		name = fs.GetString();
		frame = fs.GetString();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
