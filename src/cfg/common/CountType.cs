namespace cfg.common
{
/// <summary>
/// Record that reads an int, id, and then a string, name, in that order.
/// </summary>
public sealed class CountType : CfgObject
{
	public const int TYPEID = 49766608;
	public readonly int id;
	public readonly string name;
	public CountType(DataStream fs) : base()
	{
		id = fs.GetInt();
		name = fs.GetString();
	}


	public override int GetTypeId()
	{
	    return TYPEID;
	}
}
}
